using System;
using Clienti.ViewModels;

namespace Clienti.Views;

public partial class ElencoCategoriePage : ContentPage
{
    ElencoCategorieViewModel ViewModel;
    public ElencoCategoriePage(ElencoCategorieViewModel viewModel)
    {
        InitializeComponent();
        // The binding context and the field share one view model instance, so bindings and the
        // Loaded handler act on the same data.
        BindingContext = ViewModel = viewModel;
        Loaded += (s, e) =>
        {
            // The reload runs on every Loaded event, passed to ShowModalLoading as an async
            // delegate.
            CrossUtils.Utility.ShowModalLoading(async () => await ViewModel.ReloadData());
        };
    }
}
