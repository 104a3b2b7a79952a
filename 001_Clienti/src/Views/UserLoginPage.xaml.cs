/*
 * Login page that binds its XAML to the view model passed into its constructor.
 */
using Clienti.ViewModels;

namespace Clienti.Views;

public partial class UserLoginPage : ContentPage
{
	public UserLoginPage(UserLoginViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = viewModel;
    }
}
