/*
 * Shows the product categories and opens the product list for the one tapped, or the user page as
 * a modal. Categories come from the app-level cache when it has entries; otherwise they are
 * fetched from the API and cached. ReloadData wraps the load in the IsRunning busy flag.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Velvoto.Models;

namespace Clienti.ViewModels
{
    public partial class ElencoCategorieViewModel : BaseViewModel
    {
        [ObservableProperty]
        ObservableCollection<Artikelgruppe> elencoCategorie;



        public async Task ReloadData()
        {
            // The finally block clears the flag even when loading throws.
            IsRunning = true;
            try
            {

                // The load is marshalled to the main thread because it assigns a bound collection.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await LoadDataAsync();
                });

            }
            finally
            {
                IsRunning = false;
            }
        }



        /// <summary>
        /// Never returns null: a failed or empty fetch yields an empty collection.
        /// </summary>
        static async Task<ObservableCollection<Artikelgruppe>> GetData()
        {
            var categorieProdotti = App.CategorieProdotto;
            if (categorieProdotti != null && categorieProdotti.Count > 0)
                return new ObservableCollection<Artikelgruppe>(categorieProdotti);
            else
            {
                try
                {
                    categorieProdotti = await WelvaLix.VelvotoApi.GARSARIA_GetCategorieProdotti();
                    
                }
                catch { }
                if (categorieProdotti != null && categorieProdotti.Count > 0)
                { 
                    // Only a non-empty result is cached, so an empty answer leads to a new request
                    // on the next load.
                    WelvaLix.Velvoto.Models.VelvotoValoriTabelle.GARSARIA_CategorieProdotto = categorieProdotti;
                    return new ObservableCollection<Artikelgruppe>(categorieProdotti);
                }
                else
                    return new ObservableCollection<Artikelgruppe>();
            }
                
        }

        public async Task LoadDataAsync()
        {
            ElencoCategorie = await GetData();
            OnPropertyChanged(nameof(ElencoCategorie));
            // NomeUtente is refreshed together with the list so the shown user name stays current
            // after a reload.
            OnPropertyChanged(nameof(NomeUtente));
        }

        [RelayCommand]
        async Task CategoriaTapped(Artikelgruppe categoria)
        {
            // The busy flag blocks a second tap until navigation has completed.
            if (!IsRunning)
            {
                IsRunning = true;
                var prm = new Dictionary<string, object>
                {
                    { "Categoria",categoria }
                };
                await Shell.Current.GoToAsync("ElencoProdottiPage", true, prm);
                IsRunning = false;

            }
        }

        [RelayCommand]
        async Task UserTapped()
        {
            await Shell.Current.Navigation.PushModalAsync(new Views.UserPage());
        }
    }
}
