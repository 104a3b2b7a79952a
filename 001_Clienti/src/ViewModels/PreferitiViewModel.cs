/*
 * Lists the items marked as favourites in App.LocalDB, grouped by category, and lets the user
 * remove one or open it in AggiungiAlCarrelloPage. Load queries and groups the data on a
 * thread-pool thread and replaces ElencoPreferiti with a new collection. Preferiti calls Load
 * again after a successful removal so the list reflects it. IsRunning is set around each
 * operation, and the remove and cart commands do nothing while it is set.
 */
using Clienti.LocalData.Models;
using Clienti.UIModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;

namespace Clienti.ViewModels
{
    public partial class PreferitiViewModel : BaseViewModel
    {
        #region Properties
        /// <summary>
        /// Only ever replaced as a whole by Load, never edited in place.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<PreferitiUI> elencoPreferiti;
        #endregion
        #region Commands
        [RelayCommand]
        public async Task Load()
        {
            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => { IsRunning = true; });
            await Task.Run(() =>
            {
                // Only rows with IsPreferito true are listed; unmarked ones stay in the table but
                // are hidden.
                var query = App.LocalDB.Preferiti.Where(x => x.IsPreferito == true)?.ToList();
                if(query != null)
                {
                    // Each group becomes one PreferitiUI holding its category key and items;
                    // categories keep the order in which they first occur in the query results.
                    var group = query.GroupBy(x => x.Categoria);
                    // Filled before it is bound, so the view gets no collection change off the main
                    // thread.
                    var elenco = new ObservableCollection<PreferitiUI>();
                    foreach(var x in group)
                    {
                        elenco.Add(new PreferitiUI(x.Key, x.ToList()));
                    }
                    ElencoPreferiti = elenco;
                }
                // Cleared on the main thread after the list has been assigned, including when the
                // query found nothing.
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => { IsRunning = false; });
            });
        }

        [RelayCommand]
        private async Task Preferiti(Preferiti preferito)
        {
            if(preferito != null)
            {
                if (!IsRunning)
                {
                    // Nothing changes unless the user confirms.
                    if (await CrossUtils.MessageBox.ShowConfirm("Rimuovi Preferito", "Confermi rimozione dell'articolo dai preferiti?", "Sì", "No"))
                    {
                        Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => IsRunning = true);
                        await Task.Run(async () =>
                        {
                            // Counts as removed only if an item comes back with IsPreferito false;
                            // a null result or a still-set flag shows the error message.
                            var result = LocalData.Models.Preferiti.RimuoviPreferito(preferito);
                            if (result != null && !result.IsPreferito)
                            {
                                // Load toggles IsRunning itself; the call after it makes sure the
                                // flag ends cleared once the list is rebuilt.
                                await Load();
                                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                                {
                                    IsRunning = false;
                                });
                            }
                            else
                            {
                                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                                {
                                    CrossUtils.MessageBox.Show("Preferiti", "Qualcosa è andato storto durante la rimozione dell'articolo dai preferiti", null, "Ok");
                                    IsRunning = false;
                                });
                            }
                        });
                    }
                }
            }
        }

        [RelayCommand]
        private async Task Carrello(Preferiti preferito)
        {
            if (preferito != null)
            {
                if (!IsRunning)
                {
                    IsRunning = true;
                    // Passes only the article id, so the target page gets no existing row, unlike
                    // the edit command of the template page.
                    await Shell.Current.GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object>() { { "Id_Articolo", preferito.idArticolo } });
                    IsRunning = false;
                }
            }
        }
        #endregion
    }
}
