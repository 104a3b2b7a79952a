/*
 * Shows the products of one category and lets the user filter them, toggle favourites and open the
 * add-to-cart page. The category arrives as a navigation query parameter, and LoadProdotti fetches
 * its articles from the remote API into a full list kept in memory. Cerca then builds the
 * displayed collection from that full list, applying the search text. Every command checks and
 * sets IsRunning, so a second action is ignored while one is in progress. LoadProdotti clears
 * IsRunning before calling Cerca, because Cerca does nothing while the flag is set.
 */
using Clienti.LocalData.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System.Collections.ObjectModel;

namespace Clienti.ViewModels;

[QueryProperty(nameof(Categoria), nameof(Categoria))]
public partial class ElencoProdottiViewModel : BaseViewModel
{
    [ObservableProperty]
    Velvoto.Models.Artikelgruppe categoria;

    [ObservableProperty]
    string searchText;

    [ObservableProperty]
    bool showCancellaFiltro;

    /// <summary>
    /// Unfiltered articles of the current category, filled by LoadProdotti; Cerca only reads it and
    /// never changes it.
    /// </summary>
    List<Velvoto.Models.Artikel> tutti_prodotti;

    [ObservableProperty]
    ObservableCollection<Velvoto.Models.Artikel> prodotti;

    [ObservableProperty]
    bool isListVisible;

    public void LoadProdotti()
    {
        // Nothing is loaded until navigation has supplied the category.
        if (Categoria is null)
            return;

        MainThread.BeginInvokeOnMainThread(() =>
        {
            IsRunning = true;
            IsListVisible = false;
            // Clearing the search text also hides the cancel-filter control through
            // OnSearchTextChanged.
            SearchText = null;
        });

        Task.Run(async () =>
        {
            var prodotti_load = await WelvaLix.VelvotoApi.GARSARIA_GetProdottiPerCategoria(Categoria.ArtikelgruppeNr, false);
            // A null or empty answer is retried exactly once before the category is treated as
            // empty.
            if (prodotti_load is null || prodotti_load.Count == 0)
                prodotti_load = await WelvaLix.VelvotoApi.GARSARIA_GetProdottiPerCategoria(Categoria.ArtikelgruppeNr, false);


            if (prodotti_load is not null && prodotti_load.Count > 0)
            {
                tutti_prodotti = prodotti_load;
                // Cerca returns immediately while IsRunning is true, so the flag must be cleared
                // here for the first filter pass to run.
                IsRunning = false;
                await Cerca();
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // The callback passed to the message box navigates back one page.
                    CrossUtils.MessageBox.Show("Categoria vuota", $"La categoria selezionata non contiene articoli!", async () => await Shell.Current.GoToAsync(".."), "Ok");
                });
            }

            IsRunning = false;
            IsListVisible = true;
        });
    }

    [RelayCommand]
    async Task Preferiti(Velvoto.Models.Artikel articolo)
    {
        if (articolo is not null && !IsRunning)
        {
            MainThread.BeginInvokeOnMainThread(() => IsRunning = true);

            await Task.Run(() =>
            {
                // The favourite state is changed in local storage off the UI thread, and the list
                // is updated back on the main thread.
                Clienti.LocalData.Models.Preferiti.AggiungiRimuoviPreferito(articolo, Categoria.Bezeichnung);

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // Removing the item, appending it and moving it back to its old index makes
                    // the collection raise change notifications, so the row is redrawn with its
                    // new favourite state. For example, with 10 items and the article at index 3,
                    // it goes to index 9 and is then moved back to 3.
                    var tmp_index_del = Prodotti.IndexOf(articolo);
                    Prodotti.RemoveAt(tmp_index_del);
                    Prodotti.Add(articolo);
                    var tmp_index_add = Prodotti.IndexOf(articolo);
                    Prodotti.Move(tmp_index_add, tmp_index_del);

                    IsRunning = false;
                });
            });
        }
    }

    [RelayCommand]
    async Task Carrello(Velvoto.Models.Artikel articolo)
    {
        if (articolo is not null && !IsRunning)
        {
            IsRunning = true;

            // The page receives only the article number, under the key "Id_Articolo".
            await Shell.Current.GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object>
            {
                { "Id_Articolo", articolo.ArtikelNr }
            });

            // IsRunning stays set until navigation completes, which blocks repeated taps.
            IsRunning = false;
        }
    }

    [RelayCommand]
    void Fake()
    {
    }

    [RelayCommand]
    async Task CancellaFiltro()
    {
        if (!IsRunning)
        {
            SearchText = null;
            await Cerca();
        }
    }

    [RelayCommand]
    async Task Cerca()
    {
        if (!IsRunning)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                IsRunning = true;
            });

            await Task.Run(() =>
            {
                List<Velvoto.Models.Artikel> newitems = null;

                if (!string.IsNullOrWhiteSpace(SearchText))
                {
                    // Matching ignores case and checks the two descriptions and the article
                    // number. For example, "ab" matches an article whose number is "XAB12".
                    newitems = tutti_prodotti.Where(x =>
                        (x.Bezeichnung1 is not null && x.Bezeichnung1.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase)) ||
                        (x.Bezeichnung2 is not null && x.Bezeichnung2.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase)) ||
                        (x.ArtikelNr is not null && x.ArtikelNr.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase))
                    ).ToList();
                }
                else
                    newitems = tutti_prodotti?.ToList();

                if (newitems is not null && newitems.Count > 0)
                {
                    // A new collection replaces the old one instead of being edited, so the list
                    // is rebound in a single change.
                    Prodotti = new ObservableCollection<Velvoto.Models.Artikel>(newitems);
                }
                else
                {
                    Prodotti = new ObservableCollection<Velvoto.Models.Artikel>();
                }

                GC.Collect();
            });

            MainThread.BeginInvokeOnMainThread(() =>
            {
                IsRunning = false;
            });
        }
    }

    partial void OnSearchTextChanged(string value)
    {
        // The cancel-filter control is visible only while the text contains something other than
        // whitespace.
        ShowCancellaFiltro = !string.IsNullOrWhiteSpace(SearchText);
    }
}
