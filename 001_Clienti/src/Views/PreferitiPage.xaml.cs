/*
 * Binds the page to the view model it is given and reloads that view model's data on each arrival.
 */
using Clienti.ViewModels;

namespace Clienti.Views;

public partial class PreferitiPage : ContentPage
{
	PreferitiViewModel ViewModel;
	public PreferitiPage(PreferitiViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = ViewModel = viewModel;

        // Fires on every navigation to this page, not just the first, so the data is refreshed on
        // each visit.
        this.NavigatedTo += async (s, e) =>
        {
            await ViewModel.Load();
        };
	}
}
