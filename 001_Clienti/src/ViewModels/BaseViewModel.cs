/*
 * Shared base for view models: a busy flag and the user's display name.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Clienti.ViewModels;

public partial class BaseViewModel : ObservableObject
{
    [ObservableProperty] private bool isRunning;
    public string NomeUtente => Services.Impostazioni.NomeUtenteVisualizzato;
}
