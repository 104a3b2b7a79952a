/*
 * Shows the current user's order history from the remote API and lets the user open an order, copy
 * its rows into the local cart, or save it as a model. Each order command first converts the
 * chosen Dokument with ModelliOrdini.FromOrdineVelvoto. IsRunning is the shared busy flag: the
 * refresh path sets and clears it on the main thread, and the cart and model commands check it
 * before starting.
 */
using Clienti.LocalData.Models;
using Clienti.Services;
using Clienti.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CrossUtils;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using WelvaLix;
using Velvoto.Models;
using System.Collections.ObjectModel;

namespace Clienti.ViewModels;

public partial class StoricoOrdiniViewModel : BaseViewModel
{

    [ObservableProperty]
    ObservableCollection<Dokument> ordini;

    [ObservableProperty]
    bool mostraOrdiniColleghi;

    /// <summary>
    /// Reloads whenever MostraOrdiniColleghi changes, without awaiting; LoadDataAsync reads the new
    /// flag value when it calls the API.
    /// </summary>
    partial void OnMostraOrdiniColleghiChanged(bool value)
    {
        Task.Run(async () =>
        {
            await OnRefreshing();
        });
    }

    [RelayCommand]
    Task OnRefreshing()
    {
        // IsRunning is set on the main thread before the background load starts; the finally below
        // schedules its reset even if LoadDataAsync throws.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            IsRunning = true;
        });

        return Task.Run(async () =>
        {
            try
            {
                await LoadDataAsync();
            }
            finally
            {
                try
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        IsRunning = false;
                    });
                }
                catch { }
            }
        });
    }

    /// <summary>
    /// Replaces Ordini with a new collection rather than editing the old one. If the call throws,
    /// the exception is swallowed, Ordini keeps its previous contents and IsRunning is reset here;
    /// on success the reset is left to the caller, as OnRefreshing does.
    /// </summary>
    public async Task LoadDataAsync()
    {
        try
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                IsRunning = true;
            });
        }
        catch { }
        try
        {
            List<Dokument> ordiniAPI = await VelvotoApi.GARSARIA_GetOrdiniCliente(Impostazioni.CurrentUser, MostraOrdiniColleghi);
            Ordini = new ObservableCollection<Dokument>(ordiniAPI);
        }
        catch
        {
            try
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    IsRunning = false;
                });
            }
            catch { }
        }
    }

    [RelayCommand]
    async Task GoToDetails(Dokument ordine)
    {
        ModelliOrdini item = ModelliOrdini.FromOrdineVelvoto(ordine);
        await Shell.Current.GoToAsync(nameof(OrdiniDetailPage), true, new Dictionary<string, object>
                {
                    { "Ordine", item },
                    { "EditMode", false }
                });
    }

    [RelayCommand]
    async Task AggiungiAlCarrello(Dokument ordine)
    {
        ModelliOrdini modello = ModelliOrdini.FromOrdineVelvoto(ordine);
        // Runs only when nothing else is marked running and the converted order has at least one
        // row; otherwise nothing happens and no message is shown.
        if (!IsRunning && modello != null && modello.RigheModelli != null && modello.RigheModelli.Count > 0)
        {
            IsRunning = true;
            if (ModelliOrdini.AggiungiAlCarrello(modello.RigheModelli.ToList()))
            {
                //Aggiungo le eventuali note
                if (!string.IsNullOrWhiteSpace(modello.NoteOrdine))
                {
                    // Order notes are appended with a CRLF separator, so cart notes "A" plus order
                    // notes "B" become "A\r\nB"; blank cart notes are replaced by the order notes
                    // alone.
                    if (string.IsNullOrWhiteSpace(ModelliOrdini.Carrello.NoteOrdine))
                    {
                        ModelliOrdini.Carrello.NoteOrdine = "";
                    }
                    else
                    {
                        ModelliOrdini.Carrello.NoteOrdine += "\r\n";
                    }
                    ModelliOrdini.Carrello.NoteOrdine += modello.NoteOrdine;
                    App.LocalDB.SaveChanges();
                }

                //Setto la data di termine consegna se non è impostata o è scaduta
                DateTime dataTermineConsegna = VelvotoApi.GARSARIA_GetDefaultTermineConsegna();
                // The cart deadline only moves forward. If it is unset or earlier than the API
                // default, it takes that default; a later date is kept.
                if (ModelliOrdini.Carrello.DataTermineConsegna == null || ModelliOrdini.Carrello.DataTermineConsegna < dataTermineConsegna)
                {
                    ModelliOrdini.Carrello.DataTermineConsegna = dataTermineConsegna;
                    App.LocalDB.SaveChanges();
                }

                MessageBox.Show("Successo!", "I prodotti sono stati aggiunti al carrello!");
            }
            else
            {
                MessageBox.ShowError("Qualcosa è andato storto durante l'aggiunta dei prodotti al carrello", "Errore");
            }
            IsRunning = false;
        }
    }

    [RelayCommand]
    async Task SalvaModello(Dokument ordine)
    {
        ModelliOrdini modello = ModelliOrdini.FromOrdineVelvoto(ordine);
        if (!IsRunning && modello != null && modello.RigheModelli != null && modello.RigheModelli.Count > 0)
        {
            IsRunning = true;
            await CarrelloViewModel.SalvaModello(modello);
            IsRunning = false;
        }
    }
}
