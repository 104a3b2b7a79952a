namespace Clienti.Views;

using System.Linq;

using Clienti.ViewModels;

public partial class AggiungiAlCarrelloPage : ContentPage
{
	AggiungiAlCarrelloViewModel ViewModel;

	public AggiungiAlCarrelloPage(AggiungiAlCarrelloViewModel viewModel)
	{
		InitializeComponent();

		// One instance serves as binding context and as the handle used to clear parameters on
		// leave.
		BindingContext = ViewModel = viewModel;

		NavigatedFrom += (s, e) =>
		{
			// Rimuovo la pagina dallo Stack di Navigazione
			try
			{
				// NavigatedFrom can fire after the page was already popped; removing a page not in
				// the stack would throw.
				if (Navigation.NavigationStack.Contains(this))
				{
					Navigation.RemovePage(this);
				}

				// Svuoto i parametri dal ViewModel
				ViewModel.SvuotaParametri();
			}
			catch { }
		};
	}
}
