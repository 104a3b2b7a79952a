/*
 * Creates a fresh view model per page and makes it the XAML binding source.
 */
using Clienti.ViewModels;
using Microsoft.Maui.Controls;

namespace Clienti.Views;

public partial class UserPage : ContentPage
{
	UserViewModel ViewModel;
	public UserPage()
	{
		InitializeComponent();
		// Each page instance constructs its own view model.
		ViewModel = new UserViewModel();
		BindingContext = ViewModel;
	}
}
