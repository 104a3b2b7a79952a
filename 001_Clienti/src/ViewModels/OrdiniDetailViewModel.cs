/*
 * Backs a page that shows an order template received through Shell query parameters and, in edit
 * mode, lets the user change its rows and name. Reload re-reads the template's rows from
 * App.LocalDB and raises change notifications. Elimina calls Reload after deleting a row; when the
 * last row goes, it deletes the template too and navigates back. Modifica opens
 * AggiungiAlCarrelloPage with a row, FocusElement moves focus and caret to the end of an Entry or
 * Editor, and SalvaOrdine commits App.LocalDB and returns. Modifica and Elimina check IsRunning
 * first, so a tap while one is running is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Clienti.ViewModels
{
    [QueryProperty(nameof(Ordine), "Ordine")]
    [QueryProperty(nameof(EditMode), "EditMode")]
    public partial class OrdiniDetailViewModel : BaseViewModel
    {
        #region Properties
        /// <summary>
        /// Set by Shell from the "Ordine" query parameter; a change also re-raises Titolo, since
        /// the title embeds NomeModello.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Titolo))]
        private LocalData.Models.ModelliOrdini ordine;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Titolo))]
        private bool editMode;

        /// <summary>
        /// For example, EditMode true with NomeModello "Estate" gives "Modifica modello Estate";
        /// with Ordine null the ?. yields null and the result is just the prefix.
        /// </summary>
        public string Titolo => EditMode ? "Modifica modello " + Ordine?.NomeModello : "Dettagli ordine";
        #endregion
        #region Methods
        public void Reload()
        {
            // Outside edit mode nothing is re-read, so the rows stay as first received.
            if (EditMode)
            {
                try
                {
                    if (Ordine != null)
                    {
                        // Rows are matched to the template by idModello and materialised into a
                        // new list before being assigned.
                        var list = App.LocalDB.RigheModelli.Where(x => x.idModello == Ordine.idModello).ToList();
                        Ordine.RigheModelli = null;
                        Ordine.RigheModelli = list;
                        OnPropertyChanged(nameof(Ordine));
                        // nameof(Ordine.RigheModelli) evaluates to "RigheModelli", so this raises
                        // a change for that name on this view model, not on Ordine.
                        OnPropertyChanged(nameof(Ordine.RigheModelli));
                    }
                }
                catch
                {

                }
            }
        }
        #endregion

        [RelayCommand]
        private void FocusElement(Microsoft.Maui.Controls.View element)
        {
            if (element != null)
            {
                try
                {
                    element.Focus();
                    // The exact type comparison matches Entry and Editor themselves, not types
                    // derived from them.
                    if(element.GetType() == typeof(Microsoft.Maui.Controls.Entry))
                    {
                        Microsoft.Maui.Controls.Entry entry = element as Microsoft.Maui.Controls.Entry;
                        // Puts the caret after the last character; if Text is null this throws,
                        // and the catch leaves just the focus change in place.
                        entry.CursorPosition = entry.Text.Length;
                    }
                    if (element.GetType() == typeof(Microsoft.Maui.Controls.Editor))
                    {
                        Microsoft.Maui.Controls.Editor editor = element as Microsoft.Maui.Controls.Editor;
                        editor.CursorPosition = editor.Text.Length;
                    }
                }
                catch
                {

                }
            }
        }

        [RelayCommand]
        private async Task Modifica(LocalData.Models.RigheModelli riga)
        {
            if (!IsRunning)
            {
                if (riga != null)
                {
                    IsRunning = true;
                    // Passes the row under RigaCarrello together with a null Id_Articolo.
                    await Shell.Current.GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object>() { { "Id_Articolo", null }, { "RigaCarrello", riga } });
                    // Cleared only once navigation has completed, so repeated taps before then do
                    // nothing.
                    IsRunning = false;
                }
            }
        }
        [RelayCommand]
        private async Task Elimina(LocalData.Models.RigheModelli riga)
        {
            if (!IsRunning)
            {
                if (riga != null)
                {
                    // With more than one row only this row is removed; with one row or fewer, the
                    // template itself is deleted as well.
                    if(Ordine.RigheModelli.Count > 1)
                    {
                        if (await CrossUtils.MessageBox.ShowConfirm("Rimuovi articolo", "Vuoi rimuovere l'articolo dal modello?", "Sì", "No"))
                        {
                            // IsRunning is set through the main thread, while the delete itself
                            // runs on a thread-pool thread.
                            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => { IsRunning = true; });
                            await Task.Run(() =>
                            {
                                if (riga.Delete())
                                {
                                    // Runs on the background thread and refreshes the rows only
                                    // when EditMode is set.
                                    Reload();
                                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => { IsRunning = false; });
                                }
                                else
                                {
                                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                                    {
                                        CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante la rimozione dell'articolo", "Errore", null, "Ok");
                                        IsRunning = false;
                                    });
                                }
                            });
                        }
                    }
                    else
                    {
                        // Removing the last row would leave an empty template, so the user is
                        // asked to confirm deleting the whole template.
                        if (await CrossUtils.MessageBox.ShowConfirm("Rimuovi modello", "Stai per rimuovere l'ultima riga dal modello. Il modello sarà eliminato.\r\nProcedere?", "Sì", "No"))
                        {
                            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => { IsRunning = true; });
                            await Task.Run(async () =>
                            {
                                // && short-circuits, so if the row delete fails the template is
                                // not deleted.
                                if (riga.Delete() && Ordine.Delete())
                                {
                                    // On success the page is popped on the main thread and
                                    // IsRunning is not reset here.
                                    await Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync(".."));
                                }
                                else
                                {
                                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                                    {
                                        CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante la rimozione dell'articolo", "Errore", null, "Ok");
                                        IsRunning = false;
                                    });
                                }
                            });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves all pending changes in the shared local context, including edits made elsewhere,
        /// and requires a non-blank template name. A failed save is shown and the page stays open.
        /// </summary>
        [RelayCommand]
        private async Task SalvaOrdine()
        {
            // A blank or whitespace-only name skips saving entirely and only shows a warning.
            if (!string.IsNullOrWhiteSpace(Ordine.NomeModello))
            {
                IsRunning = true;
                try
                {
                    App.LocalDB.SaveChanges();
                }
                catch
                {
                    IsRunning = false;
                    CrossUtils.MessageBox.ShowError("Qualcosa è andato storto durante il salvataggio del modello", "Errore", null, "Ok");
                    return;
                }
                IsRunning = false;
                // Reached only after SaveChanges returns without throwing.
                await Shell.Current.GoToAsync("..");
            }
            else
            {
                CrossUtils.MessageBox.Show("Attenzione", "È necessario indicare il nome del modello", null, "Ok");
            }
        }
    }
}
