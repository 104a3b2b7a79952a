/*
 * Backs a page that adds a product to the cart or edits an existing cart line. Navigation passes
 * either Id_Articolo for a new line, or RigaCarrello, which switches to edit mode and then sets
 * Id_Articolo. Setting Id_Articolo loads the product, its category and the unit list on a
 * background task. It then preselects a unit and copies quantity and notes from the line.
 * AggiungiAlCarrello saves the edited line through App.LocalDB or creates a new one through
 * ModelliOrdini, then navigates back. SvuotaParametri resets every navigation and loaded value to
 * empty.
 */
using Clienti.LocalData.Models;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CrossUtils;
using Microsoft.EntityFrameworkCore;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Velvoto.Models;
using WelvaLix;
using WelvaLix.Velvoto.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Clienti.ViewModels;
[QueryProperty(nameof(Id_Articolo), nameof(Id_Articolo))]
[QueryProperty(nameof(RigaCarrello), nameof(RigaCarrello))]
public partial class AggiungiAlCarrelloViewModel : BaseViewModel
{
    [ObservableProperty] private string id_Articolo;
    partial void OnId_ArticoloChanged(string? oldValue, string? newValue)
    {
        // IsRunning is set only for a product to load, and is cleared at the end of the background
        // task.
        if (!string.IsNullOrWhiteSpace(newValue))
        {
            IsRunning = true;
            Task.Run(async () =>
            {
                // This runs off the UI thread, so every property below is assigned from the
                // background task.
                Articolo = await VelvotoApi.GARSARIA_GetProdottoPerID(newValue, true);
                if (Articolo != null)
                {
                    Categoria = App.CategorieProdotto?.FirstOrDefault(x => x.ArtikelgruppeNr == Articolo.Artikelgruppe?.ArtikelgruppeNr);
                }
                // Nulling first makes the toolkit raise a change even if the new list looks the
                // same, so the picker rebinds. Units that could not be loaded give an empty list.
                ListaUnitaMisura = null;
                ListaUnitaMisura = new(VelvotoValoriTabelle.GARSARIA_UnitaMisura ?? new());
                UnitaMisuraSelezionata = null;
                // The cart line's unit takes precedence over the product's stock unit. If the line
                // names a unit that is missing from the list, FirstOrDefault leaves the selection
                // null and the stock unit is not tried. For example, a line with "KG" and a list
                // without "KG" gives no selection.
                if (ListaUnitaMisura != null && ListaUnitaMisura.Count > 0 && ((RigaCarrello != null && !string.IsNullOrWhiteSpace(RigaCarrello.UnitaMisura)) || (Articolo?.EinheitLager != null && !string.IsNullOrWhiteSpace(Articolo.EinheitLager.EinheitNr))))
                {
                    if (!string.IsNullOrWhiteSpace(RigaCarrello?.UnitaMisura))
                    {
                        UnitaMisuraSelezionata = ListaUnitaMisura.FirstOrDefault(x => x.EinheitNr == RigaCarrello.UnitaMisura);
                    }
                    else
                    {
                        if (Articolo?.EinheitLager != null && !string.IsNullOrWhiteSpace(Articolo.EinheitLager.EinheitNr))
                        {
                            UnitaMisuraSelezionata = ListaUnitaMisura.FirstOrDefault(x => x.EinheitNr == Articolo.EinheitLager.EinheitNr);
                        }
                    }
                }
                else
                {
                    UnitaMisuraSelezionata = null;
                }
                OnPropertyChanged(nameof(UnitaMisuraSelezionata));
                OnPropertyChanged("Bezeichnung");
                OnPropertyChanged("EinheitNr");
                // With no cart line, quantity starts at 0 and notes at null.
                Quantita = RigaCarrello?.Quantita ?? 0;
                OnPropertyChanged(nameof(Quantita));
                NoteRiga = RigaCarrello?.Note;
                OnPropertyChanged(nameof(NoteRiga));
                await MainThread.InvokeOnMainThreadAsync(() => IsRunning = false);
            });
        }
    }
    [ObservableProperty] private RigheModelli rigaCarrello;
    [ObservableProperty] private Artikel articolo;
    /// <summary>
    /// The toolkit stores the new line before calling this, so RigaCarrello is already set when
    /// Id_Articolo's handler reads its unit, quantity and notes.
    /// </summary>
    partial void OnRigaCarrelloChanged(RigheModelli? oldValue, RigheModelli? newValue)
    {
        if (newValue != null)
        {
            IsRunning = true;
            Task.Run(async () =>
            {
                // Assigning Id_Articolo starts the product load above, on this background thread.
                Id_Articolo = newValue.IdArticolo;
                IsModifica = true;
                await MainThread.InvokeOnMainThreadAsync(() => IsRunning = false);
            });
        }
    }
    [ObservableProperty] private Artikelgruppe categoria;
    [ObservableProperty] private string noteRiga;
    [ObservableProperty] private decimal quantita;
    [ObservableProperty] private ObservableCollection<Einheit> listaUnitaMisura;
    [ObservableProperty] private Einheit unitaMisuraSelezionata;
    [ObservableProperty] private bool isModifica;

    [RelayCommand]
    private async Task Preferiti(Artikel articolo)
    {
        // The command is ignored while another operation has IsRunning set.
        if (articolo != null && !IsRunning)
        {
            MainThread.BeginInvokeOnMainThread(() => IsRunning = true);
            await Task.Run(() =>
            {
                // Categoria stays null when the product's group is not in App.CategorieProdotto: the
                // favourite then has no category.
                Clienti.LocalData.Models.Preferiti.AggiungiRimuoviPreferito(articolo, Categoria?.Bezeichnung);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // Articolo is re-announced so bindings on it read it again after the favourite
                    // change.
                    OnPropertyChanged(nameof(Articolo));
                    IsRunning = false;
                });
            });
        }
    }
    [RelayCommand]
    private void Meno()
    {
        // Quantity never drops below 0. For example, 0.5 becomes 0 instead of -0.5.
        if (Quantita - 1 >= 0)
            Quantita -= 1;
        else
            Quantita = 0;
    }
    [RelayCommand]
    private void Piu()
    {
        Quantita += 1;
    }
    [RelayCommand]
    private void AggiungiAlCarrello()
    {
        // The unit is checked before the quantity, so a missing unit is reported first.
        if (UnitaMisuraSelezionata != null)
        {
        if (Quantita > 0)
        {
            IsRunning = true;
            bool Ok = false;
            // Edit mode writes onto the loaded line and saves through App.LocalDB. Any exception
            // is swallowed and shown as the failure message.
            if (IsModifica)
            {
                try
                {
                    RigaCarrello.UM = UnitaMisuraSelezionata;
                    RigaCarrello.Quantita = Quantita;
                    RigaCarrello.Note = NoteRiga;
                    App.LocalDB.SaveChanges();
                    Ok = true;
                }
                catch { }
            }
            else
            {
                // The new-line path relies on ModelliOrdini to report success as a bool.
                Ok = ModelliOrdini.AggiungiAlCarrello(Articolo, UnitaMisuraSelezionata, Quantita, NoteRiga);
            }

            if (Ok)
            {
                MessageBox.ShowToast($"L'articolo {Articolo?.Bezeichnung1} è stato {(IsModifica ? "aggiornato" : "aggiunto al carrello")}!", ToastDuration.Short);
                // Going back happens only on success; on failure the user stays on the page.
                MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.GoToAsync(".."));
            }
            else
            {
                MessageBox.ShowError("Non è stato possibile " + (IsModifica ? "modificare la riga" : "aggiungere l'articolo al carrello") + "!", "Errore", null, "Ok");
            }

            IsRunning = false;
        }
        else
        {
            MessageBox.Show("Attenzione", "Indicare la quantità desiderata", null, "Ok");
        }
        }
        else
{
            MessageBox.Show("Attenzione", "Selezionare l'unità di Misura", null, "Ok");
        }
    }
    [RelayCommand]
    private void RimuoviDalCarrello()
    {
        IsRunning = true;
        // Navigation back happens only when the user closes the confirmation. On a failed delete,
        // nothing is shown.
        if (RigaCarrello.Delete())
        {
            MessageBox.Show("Articolo rimosso", "L'articolo è stato rimosso dal " + (IsModifica ? "modello" : "carrello"), async () =>
            {
                await Shell.Current.GoToAsync("..");
            }, "Ok");
        }
        IsRunning = false;
    }
    /// <summary>
    /// Null Id_Articolo and null RigaCarrello are ignored by their change handlers, so clearing
    /// them starts no load.
    /// </summary>
    public void SvuotaParametri()
    {
        Id_Articolo = null;
        Articolo = null;
        RigaCarrello = null;
        Categoria = null;
        NoteRiga = null;
        Quantita = 0;
        UnitaMisuraSelezionata = null;
        ListaUnitaMisura = null;
        IsModifica = false;
    }
}
