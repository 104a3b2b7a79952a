/*
 * Binds the passed-in view model as the page's context and has it load products whenever the page
 * is navigated to.
 */
using Clienti.ViewModels;

using Velvoto.Models;



namespace Clienti.Views;



public partial class ElencoProdottiPage : ContentPage

{

	private ElencoProdottiViewModel ViewModel;



    public ElencoProdottiPage(ElencoProdottiViewModel viewModel)    

    {

		InitializeComponent();

		

        BindingContext = ViewModel = viewModel;



        // This runs on every arrival, so returning to the page reloads the list.
        NavigatedTo += (s, e) => { ViewModel.LoadProdotti(); };

	}

}
