using Clienti.ViewModels;

namespace Clienti.Views;

public partial class ModelloOrdiniPage : ContentPage
{
    ModelloOrdiniViewModel ViewModel;

    public ModelloOrdiniPage(ModelloOrdiniViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = ViewModel = viewModel;

        // Reload on every navigation to the page, so templates saved elsewhere show up.
        NavigatedTo += async (s, e) => await ViewModel.RefreshingCommand.ExecuteAsync(null);
    }
}
