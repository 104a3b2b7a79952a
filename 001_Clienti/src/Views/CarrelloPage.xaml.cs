/*
 * Binds the page to the injected CarrelloViewModel, which then provides its data.
 */
using Clienti.ViewModels;

namespace Clienti.Views;

public partial class CarrelloPage : ContentPage
{
	CarrelloViewModel ViewModel { get; set; }
	public CarrelloPage(CarrelloViewModel viewModel)
	{
		InitializeComponent();

		BindingContext = ViewModel = viewModel;
		// Runs on every NavigatedTo, so returning to the page reloads it too.
		this.NavigatedTo += (s, e) => ViewModel.LoadCarrello();
	}
}
