/*
 * Manages saved order templates stored in the local database. LoadDataAsync fills Items with the
 * templates not flagged as temporary and, when there are any, reads all template lines once. A
 * template can be opened for editing, deleted after confirmation, or copied into the cart. Copying
 * also appends the template's notes to the cart's notes and saves them. Each action except opening
 * a template is skipped while IsRunning is set.
 */
using Clienti.LocalData.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Velvoto.Models;
using System.Collections.ObjectModel;

namespace Clienti.ViewModels
{
    public partial class ModelloOrdiniViewModel : BaseViewModel
    {
        [ObservableProperty]
        ObservableCollection<ModelliOrdini> items;

        public ModelloOrdiniViewModel()
        {
        }

        [RelayCommand]
        async Task OnRefreshing()
        {
            IsRunning = true;
            // Through finally, IsRunning is reset even if loading throws.
            try
            {
                await LoadDataAsync();
            }
            finally
            {
                IsRunning = false;
            }
        }

        public async Task LoadDataAsync()
        {
            // Base datos
            try
            {
                // Templates flagged IsTemp are excluded from the list.
                Items = new ObservableCollection<ModelliOrdini>(App.LocalDB.ModelliOrdini.Where(x => x.IsTemp == false).ToList());
                if (Items is not null && Items.Count > 0)
                {
                    // Template lines are read only when at least one template was found.
                    App.LocalDB.RigheModelli.ToList(); //load into cache
                    GC.Collect();
                }
            }
            catch
            {
                //nothing to do
            }
        }

        [RelayCommand]
        async Task GoToDetails(ModelliOrdini item)
        {
            // The template is passed under "Ordine", with "EditMode" set to true, so the detail
            // page opens it for editing.
            await Shell.Current.GoToAsync("OrdiniDetailPage", true, new Dictionary<string, object>
            {
                { "Ordine", item },
                { "EditMode", true }
            });
        }

        [RelayCommand]
        async Task Elimina(ModelliOrdini modello)
        {
            if (!IsRunning)
            {
                if (modello is not null)
                {
                    if (await CrossUtils.MessageBox.ShowConfirm("Elimina modello", $"Sei sicuro di voler eliminare il modello {modello.NomeModello}?", "Sì", "No"))
                    {
                        // The success message appears only when Delete returns true, and its
                        // callback reloads the list.
                        if (modello.Delete())
                        {
                            CrossUtils.MessageBox.Show("Modello eliminato", $"Modello eliminato con successo!", async () =>
                            {
                                await OnRefreshing();
                            }, "Ok");
                        }
                    }
                }
            }
        }

        [RelayCommand]
        async Task AggiungiAlCarrello(ModelliOrdini modello)
        {
            if (!IsRunning)
            {
                if (modello is not null)
                {
                    // A template with no lines leaves IsRunning untouched and shows no message.
                    if (modello.RigheModelli is not null && modello.RigheModelli.Count > 0)
                    {
                        IsRunning = true;
                        if (ModelliOrdini.AggiungiAlCarrello(modello.RigheModelli.ToList()))
                        {
                            if (!string.IsNullOrWhiteSpace(modello.NoteOrdine))
                            {
                                // aggiungi le note al carrello
                                if (string.IsNullOrWhiteSpace(ModelliOrdini.Carrello.NoteOrdine))
                                    ModelliOrdini.Carrello.NoteOrdine = "";
                                else
                                    ModelliOrdini.Carrello.NoteOrdine += "\r\n";

                                ModelliOrdini.Carrello.NoteOrdine += modello.NoteOrdine;

                                // Saving happens only when notes were appended.
                                App.LocalDB.SaveChanges();
                            }

                            CrossUtils.MessageBox.Show("Successo!", "I prodotti sono stati aggiunti al carrello!", default, "Ok");
                        }
                        else
                        {
                            CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante l'aggiunta dei prodotti al carrello", "Errore", default, "Ok");
                        }

                        IsRunning = false;
                    }
                }
            }
        }
    }
}
