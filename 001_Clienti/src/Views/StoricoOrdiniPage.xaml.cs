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

    // The spinner shows while the view model is busy; only the user's pull, which finds it idle,
    // reloads.
    void OnPulled(object sender, EventArgs e)
    {
        if (!ViewModel.IsRunning)
        {
            ViewModel.RefreshingCommand.Execute(null);
        }
    }
}
