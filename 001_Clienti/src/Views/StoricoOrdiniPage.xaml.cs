using Clienti.ViewModels;

namespace Clienti.Views;

public partial class StoricoOrdiniPage : ContentPage
{
    StoricoOrdiniViewModel ViewModel;

    public StoricoOrdiniPage(StoricoOrdiniViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = ViewModel = viewModel;

        // Reload on every navigation to the page, so new orders show up.
        NavigatedTo += async (s, e) => await ViewModel.RefreshingCommand.ExecuteAsync(null);
    }
}
