/*
 * Binds the page to the given view model and has it reload on each navigation to the page.
 */
using Clienti.ViewModels;

namespace Clienti.Views;

public partial class OrdiniDetailPage : ContentPage
{
    private OrdiniDetailViewModel ViewModel;

    public OrdiniDetailPage(OrdiniDetailViewModel viewModel)
	{
		InitializeComponent();

        BindingContext = ViewModel = viewModel;

        // Runs on every arrival, not just once when the page is built.
        NavigatedTo += (s, e) => ViewModel.Reload();
    }
}
