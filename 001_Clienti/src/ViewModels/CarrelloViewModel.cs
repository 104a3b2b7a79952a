/*
 * Manages the shopping cart stored in the local database: it loads the temporary order, removes or
 * edits single rows, clears the whole cart, sends it as an order and saves it as a reusable
 * template. LoadCarrello is the shared refresh point; every path that succeeds in changing the
 * cart calls it afterwards, and it is also what sets IsRunning back to false on those paths.
 * IsRunning serves as a busy flag that the commands check, so a second tap during an operation is
 * ignored. Slow work runs through Task.Run, and UI updates are posted back with MainThread.
 */
using Velvoto;
using CommunityToolkit.Mvvm.ComponentModel;
using Clienti.LocalData.Models;
using CommunityToolkit.Mvvm.Input;
using WelvaLix;
using CommunityToolkit.Maui.Alerts;
using Clienti.Services;
using CrossUtils;

namespace Clienti.ViewModels
{
    public partial class CarrelloViewModel : BaseViewModel
    {
        [ObservableProperty]
        ModelliOrdini carrello;

        [ObservableProperty]
        DateTime dataMinima;

        public void LoadCarrello()
        {
            IsRunning = true;
            App.LocalDB.RigheModelli.ToList();
            // Clearing to null first makes the following assignment raise a change notification
            // even when the same instance comes back, because the generated setter skips
            // notification for equal values.
            Carrello = null;
            // The cart is the order flagged IsTemp; when none exists, an unsaved empty order
            // stands in, so Carrello is not null after this method.
            Carrello = App.LocalDB.ModelliOrdini.FirstOrDefault(x => x.IsTemp == true);
            if(Carrello == null)
            {
                Carrello = new ModelliOrdini();
            }
            DataMinima = VelvotoApi.GARSARIA_GetDefaultTermineConsegna();
            // Only a missing delivery date is filled with the default; a date the user already
            // chose is kept.
            if (!Carrello.DataTermineConsegna.HasValue)
            {
                Carrello.DataTermineConsegna = DataMinima;
                OnPropertyChanged(nameof(Carrello));
                // nameof gives "DataTermineConsegna", so this notification is raised on the view
                // model itself, because changing the nested property alone notifies nothing here.
                OnPropertyChanged(nameof(Carrello.DataTermineConsegna));
            }
            
            
            GC.Collect();
            IsRunning = false;
        }


        [RelayCommand]
        async Task Rimuovi(RigheModelli riga)
        {
            // A null row or a running operation makes the command do nothing, without asking for
            // confirmation.
            if(!IsRunning && riga != null) {
                if(await CrossUtils.MessageBox.ShowConfirm("Rimuovi articolo", "Vuoi rimuovere l'articolo dal carrello?", "Sì", "No"))
                {
                    MainThread.BeginInvokeOnMainThread(() => IsRunning = true);
                    await Task.Run(() =>
                    {
                        // The delete runs off the UI thread, and both outcomes post back to it. On
                        // success LoadCarrello resets IsRunning; on failure it is reset
                        // explicitly.
                        if (riga.Delete())
                        {
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                LoadCarrello();
                            });
                        }
                        else
                        {
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante la rimozione dell'articolo");
                                IsRunning = false;
                            });

                        }
                    });
                }
                
            }
        }



        [RelayCommand]
        async Task Modifica(RigheModelli riga)
        {
            if(!IsRunning && riga != null)
            {
                IsRunning = true;
                // The row is passed with a null article id under the keys the target page reads as
                // navigation parameters.
                var prm = new Dictionary<string, object>
                    {
                        { "Id_Articolo",null },
                        {"RigaCarrello",riga }

                    };
                await Shell.Current.GoToAsync("AggiungiAlCarrelloPage", true, prm);
                IsRunning = false;
            }

        }


        

        [RelayCommand]
        async Task SvuotaCarrello()
        {
            if (!IsRunning)
            {
                if (await CrossUtils.MessageBox.ShowConfirm("Conferma", "Vuoi svuotare l'intero carrello?", "Sì", "No"))
                {
                    _svuotaCarrello();
                }
            }
        }
        

        /// <summary>
        /// Shared by the clear command and by the success message after an order is sent, so it
        /// asks nothing itself.
        /// </summary>
        void _svuotaCarrello()
        {
            IsRunning = true;
            // When clearing fails the error is shown and the page is free again.
            if (ModelliOrdini.SvuotaCarrello())
            {
                LoadCarrello();
            }
            else
            {
                IsRunning = false;
                CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante lo svuotamento del carrello");
            }
        }



        [RelayCommand]
        async Task InviaOrdine()
        {
            // The order is sent only when a delivery date is set and the API accepts that day;
            // otherwise the else branch suggests the next usable day.
            if (Carrello.DataTermineConsegna.HasValue  && VelvotoApi.GARSARIA_GiornoOrdineValido(Carrello.DataTermineConsegna.Value))
            {
                MainThread.BeginInvokeOnMainThread(() => IsRunning = true);
                await Task.Run(async () =>
                {

                    // Conversion and the create call both run on the background task. Every
                    // message goes back through MainThread.
                    var ordineVelvoto = Carrello.ToOrdineVelvoto();
                    var ordineCreato = await VelvotoApi.GARSARIA_CreateOrdine(ordineVelvoto, Impostazioni.NomeUtenteVisualizzato);
                    if (ordineCreato != null)
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            // _svuotaCarrello is passed as the message callback, so the cart is
                            // cleared and reloaded only through that message.
                            CrossUtils.MessageBox.Show("Grazie!", $"L'ordine è stato inviato con successo!\r\nNumero documento: {ordineCreato.DokumentNr}", _svuotaCarrello);
                        });
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            CrossUtils.MessageBox.ShowError("Errore nell'invio ordine al sistema. Riprova più tardi...");
                        });
                    }
                });
                MainThread.BeginInvokeOnMainThread(() => IsRunning = false);
            }
            else
            {
                // A missing date is first replaced with DataMinima, so the next-day lookup always
                // has a value to start from.
                if (!Carrello.DataTermineConsegna.HasValue) Carrello.DataTermineConsegna = DataMinima;
                var primaDisponibilita = VelvotoApi.GARSARIA_GetProssimoGiornoUtile(Carrello.DataTermineConsegna.Value);
                // The format gives the weekday name, a two-digit day and the month name in the
                // current culture.
                var prossimaDisponibilita = primaDisponibilita.ToString("dddd dd MMMM");
                CrossUtils.MessageBox.Show("Attenzione", "Non è possibile evadere l'ordine nella data indicata!\r\nIl primo giorno utile dopo la data desiderata è: " + prossimaDisponibilita);
            }
        }



        [RelayCommand]
        async Task SalvaModello()
        {
            await SalvaModello(Carrello);
        }


        /// <summary>
        /// Static so that any order, not only this cart, can be saved as a template.
        /// </summary>
        public static async Task SalvaModello(ModelliOrdini ordine)
        {
            var nomeModello = await CrossUtils.MessageBox.ShowInput("Salva come modello", "Inserisci il nome da assegnare al modello", "Nome modello");
            if (!string.IsNullOrWhiteSpace(nomeModello))
            {
                try
                {
                    var modelloCreato = ordine.SalvaComeModello(nomeModello);
                    // Success is reported only when a template with a positive id comes back; a
                    // null or zero-id result shows nothing.
                    if (modelloCreato != null && modelloCreato.idModello > 0)
                        CrossUtils.MessageBox.Show("Successo!", "Template creato con successo, lo trovi nella sezione ordini!");
                }
                catch
                {
                    CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante il salvataggio del modello!\r\nRiprova più tardi...");
                }
            }
            else
            {
                // Only an exactly empty name gets the warning; a null result or a name of only
                // spaces ends silently.
                if(nomeModello == "")
                {
                    CrossUtils.MessageBox.Show("Attenzione!", "Per poter salvare il modello è necessario specificarne il nome!");
                }
            }
        }

    }
}
