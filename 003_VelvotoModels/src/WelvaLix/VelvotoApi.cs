using WelvaLix;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Velvoto.Models;
using WelvaLix.Velvoto.Models;

namespace WelvaLix
{
    /// <summary>
    /// Static entry point for every API call of the app. All methods share one lazily created
    /// client and its session, go through AuthAction, and report failure as null, false or an empty
    /// result instead of throwing.
    /// </summary>
    public static class VelvotoApi
    {
        #region PUBLIC GARSARIA METHODS

        /// <summary>
        /// Restituisce la lista di imballaggi. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Artikel-Artikel_GetAll
        /// </summary>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni imballaggio</param>
        /// <returns>Lista di imballaggi</returns>
        public static async Task<List<Artikel>> GARSARIA_GetImballaggi(bool dettagliato = false)
        {
            // All GARSARIA list getters follow the same rule: dep stays null unless details are
            // requested, and then 1 is passed. Any failure returns null.
            List<Artikel> ritorno = null;
            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 1;
                }
                else
                {
                    dep = null;
                }
                // Only articles flagged as packaging are listed.
                string filter = "Z_ArtImballaggio==true";
                ritorno = await AuthAction(async () => await Client.ArtikelAllAsync(filter: filter, sort: null, dep: dep));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di categorie prodotti. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Artikelgruppe-Artikelgruppe_GetAll
        /// </summary>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni categoria prodotto</param>
        /// <returns>Lista di categorie prodotti</returns>
        public static async Task<List<Artikelgruppe>> GARSARIA_GetCategorieProdotti(bool dettagliato = false)
        {
            List<Artikelgruppe> ritorno = null;
            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 1;
                }
                else
                {
                    dep = null;
                }
                // Categories hidden for the app are excluded.
                string filter = "Z_GR_NascondiAPP==false";
                ritorno = await AuthAction(async () => await Client.ArtikelgruppeAllAsync(filter: filter, sort: null, dep: dep));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di prodotti per categoria. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Artikel-Artikel_GetAll
        /// </summary>
        /// <param name="categoria">Nome della Categoria da filtrare per la lista dei prodotti</param>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni prodotto</param>
        /// <returns>Lista di prodotti</returns>
        public static async Task<List<Artikel>> GARSARIA_GetProdottiPerCategoria(string categoria, bool dettagliato = false)
        {
            List<Artikel> ritorno = null;

            if (!string.IsNullOrWhiteSpace(categoria))
            {
                try
                {
                    int? dep;
                    if (dettagliato)
                    {
                        dep = 1;
                    }
                    else
                    {
                        dep = null;
                    }
                    string filter = $"Artikelgruppe==\"{categoria}\",Z_AbilitaApp==true";
                    // Up to 5000 products are requested, a higher limit than the other list calls
                    // here.
                    ritorno = await AuthAction(async () => await Client.ArtikelAllAsync(filter: filter, sort: null, limit: 5000, dep: dep));
                }
                catch { }

            }

            if (ritorno != null && ritorno.Count > 0)
            {
                // Products without a Bezeichnung1 are dropped, and the rest are sorted by it using
                // the current culture's string order.
                ritorno = ritorno.Where(x => !string.IsNullOrWhiteSpace(x.Bezeichnung1)).OrderBy(x => x.Bezeichnung1).ToList();
            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce il prodotto per ID specificato nel parametro. Imposta il parametro "dettagliato" su true per ottenere i dettagli del prodotto
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Artikel-Artikel_GetOne
        /// </summary>
        /// <param name="idProdotto">Prodotto da ricercare</param>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni prodotto</param>
        /// <returns>Prodotto trovato</returns>
        public static async Task<Artikel> GARSARIA_GetProdottoPerID(string idProdotto, bool dettagliato = true)
        {
            Artikel ritorno = null;

            if (!string.IsNullOrWhiteSpace(idProdotto))
            {
                try
                {
                    int? dep;
                    if (dettagliato)
                    {
                        dep = 1;
                    }
                    else
                    {
                        dep = null;
                    }

                    // Unlike the lists, a single product defaults to detailed, that is dep 1.
                    ritorno = await AuthAction(async () => await Client.ArtikelGETAsync(resourceID: idProdotto, dep: dep));

                }
                catch { }

            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di unità di misura. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// </summary>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni unità di misura</param>
        /// <returns>Lista di unità di misura</returns>
        public static async Task<List<Einheit>> GARSARIA_GetUnitaMisura(bool dettagliato = false)
        {
            List<Einheit> ritorno = null;

            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 1;
                }
                else
                {
                    dep = null;
                }
                // Only units flagged for the app are listed.
                string filter = "Z_AbilitatoApp==true";
                ritorno = await AuthAction(async () => await Client.EinheitAllAsync(filter: filter, sort: null, dep: dep));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di dipendenti. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-PROMitarbeiter-PROMitarbeiter_GetAll
        /// </summary>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni dipendente</param>
        /// <returns>Lista di dipendenti</returns>
        public static async Task<List<PROMitarbeiter>> GARSARIA_GetDipendenti(bool dettagliato = false)
        {
            List<PROMitarbeiter> ritorno = null;

            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 1;
                }
                else
                {
                    dep = null;
                }
                // No filter is sent, so every employee comes back and no CRM restriction applies.
                ritorno = await AuthAction(async () => await Client.PROMitarbeiterAllAsync(
                    filter: null,
                    sort: null,
                    dep: dep));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di giorni festivi. Imposta il parametro "dettagliato" su true per ottenere la lista completa di dettagli
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Feiertag-Feiertag_GetAll
        /// </summary>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli per ogni giorno festivo</param>
        /// <returns>Lista di giorni festivi</returns>
        public static async Task<List<Feiertag>> GARSARIA_GetGiorniFestivi(bool dettagliato = false)
        {
            List<Feiertag> ritorno = null;

            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 1;
                }
                else
                {
                    dep = null;
                }
                // Every holiday is returned. Filtering to plain dates happens later in
                // GetGiorniFestivi.
                ritorno = await AuthAction(async () => await Client.FeiertagAllAsync(
                    filter: null,
                    sort: null,
                    dep: dep));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Recupera i parametri per le date e gli orari degli ordini in Timbro Garsaria
        /// </summary>
        /// <returns>Ritorna un'istanza di ZUS_ParametriDate, null se non trovata</returns>
        public static async Task<ZUS_ParametriDate> GARSARIA_GetParametriDate()
        {
            var valori = await GetValoriTabellaCustom("ZUS_ParametriDate");
            if (valori != null)
            {
                try
                {
                    // The rows arrive as loose dictionaries. A round trip through JSON maps them
                    // onto the typed model through Json.NET property matching, and only the first
                    // row is used.
                    var list = JsonConvert.DeserializeObject<List<ZUS_ParametriDate>>(JsonConvert.SerializeObject(valori));
                    if (list != null)
                    {
                        return list.FirstOrDefault();
                    }
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce il primo giorno disponibile per la consegna dell'ordine
        /// </summary>
        /// <returns>Giorno disponibile per la consegna dell'ordine</returns>
        public static DateTime GARSARIA_GetDefaultTermineConsegna()
        {
            // Reads the cached GARSARIA_ParametriDate and GARSARIA_GiorniFestivi. These must have
            // been loaded beforehand, because parametriDate is dereferenced without a null check.
            return GARSARIA_GetDefaultTermineConsegna(VelvotoValoriTabelle.GARSARIA_ParametriDate, VelvotoValoriTabelle.GARSARIA_GiorniFestivi);
        }

        /// <summary>
        /// Controlla se il giorno selezionato può essere un giorno utile di consegna
        /// </summary>
        /// <param name="giorno">Giorno selezionato</param>
        /// <returns>True se il giorno può essere un giorno utile di consegna</returns>
        public static bool GARSARIA_GiornoOrdineValido(DateTime giorno)
        {
            // Uses the same cached parameters and holidays as GARSARIA_GetDefaultTermineConsegna.
            // The holiday list is rebuilt on every call.
            return GiornoValido(giorno, VelvotoValoriTabelle.GARSARIA_ParametriDate, GetGiorniFestivi(VelvotoValoriTabelle.GARSARIA_GiorniFestivi));
        }

        /// <summary>
        /// Restituisce il primo giorno disponibile per la consegna dell'ordine in base al giorno selezionato
        /// </summary>
        /// <param name="giorno">Giorno selezionato</param>
        /// <returns>Giorno disponibile per la consegna dell'ordine in base al giorno selezionato</returns>
        public static DateTime GARSARIA_GetProssimoGiornoUtile(DateTime giorno)
        {
            return TrovaProssimoGiornoUtile(giorno, VelvotoValoriTabelle.GARSARIA_ParametriDate, GetGiorniFestivi(VelvotoValoriTabelle.GARSARIA_GiorniFestivi));
        }

        /// <summary>
        /// Restituisce il primo giorno disponibile per la consegna dell'ordine. Per usare questo metodo prima bisogna chiamare il metodo <see cref="GetGiorniFestivi(List{Feiertag})"/>
        /// </summary>
        /// <param name="parametriDate">Parametri di abilitazione dei giorni per la selezione delle date</param>
        /// <param name="giorniFestivi">Giorni festivi da non considerare nella selezione delle date</param>
        /// <returns>Giorno disponibile per la consegna dell'ordine</returns>
        private static DateTime GARSARIA_GetDefaultTermineConsegna(ZUS_ParametriDate parametriDate, List<Feiertag> giorniFestivi)
        {
            // Converts the cached Feiertag entries to plain dates, then calls the List<DateTime>
            // overload. Overload resolution picks that one because festivi is List<DateTime>.
            var festivi = GetGiorniFestivi(giorniFestivi);
            return GARSARIA_GetDefaultTermineConsegna(parametriDate, festivi);
        }

        /// <summary>
        /// Controlla se il giorno selezionato può essere un giorno utile per l'ordine dal punto di vista del giorno della settimana
        /// </summary>
        /// <param name="start">Giorno iniziale da controllare</param>
        /// <param name="parametriDate">Parametri di abilitazione dei giorni per la selezione delle date</param>
        /// <param name="giorniFestivi">Giorni festivi da non considerare nella selezione delle date</param>
        /// <returns>True se il giorno può essere un giorno utile del calendario per l'ordine</returns>
        private static bool GiornoValido(DateTime start, ZUS_ParametriDate parametriDate, List<DateTime> giorniFestivi)
        {
            // A day is valid only if its weekday is enabled. A holiday is allowed only when
            // parametriDate.FE is true. Holidays are matched on start.Date, so list entries must
            // be at midnight to match.
            return parametriDate.GiornoSettimanaAbilitato(start.DayOfWeek) && (!giorniFestivi.Contains(start.Date) || parametriDate.FE);
        }

        /// <summary>
        /// Converte la lista di giorni festivi con l'ora da mezzanotte in una lista di giorni
        /// </summary>
        /// <param name="giorniFestivi">Lista di giorni festivi</param>
        /// <returns>Giorni festivi senza l'ora</returns>
        private static List<DateTime> GetGiorniFestivi(List<Feiertag> giorniFestivi)
        {
            List<DateTime> festivi = new List<DateTime>();
            if (giorniFestivi != null && giorniFestivi.Count > 0)
            {
                // Holidays without a date are dropped. A null or empty input yields an empty list,
                // never null.
                giorniFestivi.Where(x => x.Data != null).ToList().ForEach(x => festivi.Add(x.Data.Value));
            }

            return festivi;
        }

        /// <summary>
        /// Restituisce il primo giorno disponibile per la consegna dell'ordine
        /// </summary>
        /// <param name="start">Giorno iniziale da controllare</param>
        /// <param name="parametriDate">Parametri di abilitazione dei giorni per la selezione delle date</param>
        /// <param name="giorniFestivi">Giorni festivi da non considerare nella selezione delle date</param>
        /// <returns>Primo giorno utile per la consegna dell'ordine</returns>
        private static DateTime TrovaProssimoGiornoUtile(DateTime start, ZUS_ParametriDate parametriDate, List<DateTime> giorniFestivi)
        {

            // Advances one day at a time from start until GiornoValido accepts a day. The day
            // returned has its time stripped.
            if (GiornoValido(start, parametriDate, giorniFestivi))
            {
                return start.Date;
            }

            return TrovaProssimoGiornoUtile(start.AddDays(1), parametriDate, giorniFestivi);
        }

        /// <summary>
        /// Restituisce il primo giorno disponibile per la consegna dell'ordine
        /// </summary>
        /// <param name="parametriDate">Parametri di abilitazione dei giorni per la selezione delle date</param>
        /// <param name="GIORNI_FESTIVI">Giorni festivi da non considerare nella selezione delle date</param>
        /// <returns>Primo giorno utile per la consegna dell'ordine</returns>
        private static DateTime GARSARIA_GetDefaultTermineConsegna(ZUS_ParametriDate parametriDate, List<DateTime> GIORNI_FESTIVI)
        {
            var daControllare = DateTime.Now;

            // Example with a cutoff hour of 12. At 11:30 the search starts from today, while at
            // 12:05 it starts from tomorrow. The hour is compared as a whole number, so 11:59
            // still counts as before the cutoff.
            if (daControllare.Hour < parametriDate.GetOraMaxGiorno())
            {
                return TrovaProssimoGiornoUtile(daControllare.Date, parametriDate, GIORNI_FESTIVI);
            }
            else
            {
                // AddDays(1) keeps the current time, but TrovaProssimoGiornoUtile returns only the
                // date part.
                return TrovaProssimoGiornoUtile(daControllare.AddDays(1), parametriDate, GIORNI_FESTIVI);
            }
        }

        /// <summary>
        /// Recupera la lista degli ordini per tipo dipendente selezionato.
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Dokument-Dokument_GetAll
        /// </summary>
        /// <param name="Dipendente">Dipendente con il quale filtrare la lista degli ordini</param>
        /// <param name="mostraEvasi">Indica se si devono mostrare anche gli ordini evasi</param>
        /// <returns>Lista di ordini da confermare</returns>
        public static async Task<List<Dokument>> GARSARIA_GetOrdiniAcquisto(int? Dipendente, DateTime? DataTermineConsegna, bool mostraEvasi, bool mostraOrdiniTuttiDipendenti, bool? QuartaGamma)
        {
            List<Dokument> ritorno = null;

            try
            {
                string filter = null;

                if (DataTermineConsegna != null)
                {
                    // The delivery date is formatted as yyyy-MM-dd, so only the date part of
                    // DataTermineConsegna takes part in the match.
                    filter = $"Liefertermin=='{DataTermineConsegna.Value:yyyy-MM-dd}'";
                }

                // The code joins required conditions with ',' and alternatives with '|'. Every
                // branch below must keep its own parentheses, or a '|' would split the whole
                // filter.
                if (mostraOrdiniTuttiDipendenti == false)
                {
                    if (!string.IsNullOrWhiteSpace(filter))
                    {
                        // A comma is needed only when the date condition already opened the
                        // filter.
                        filter += ",";
                    }

                    string condizioneQuartaGamma = "";
                    if (QuartaGamma != null)
                    {
                        if (QuartaGamma == true)
                        {
                            condizioneQuartaGamma += FILTRO_ORDINI_QUARTA_GAMMA(Dipendente);
                        }
                        else
                        {
                            condizioneQuartaGamma += FILTRO_ORDINI_NON_QUARTA_GAMMA(Dipendente);
                        }
                    }
                    else
                    {
                        // With QuartaGamma null, an order qualifies when either its normal part or
                        // its fourth-range part is free or held by this employee.
                        condizioneQuartaGamma =
                            "(" +
                                "(" +
                                    FILTRO_ORDINI_NON_QUARTA_GAMMA(Dipendente) +
                                ")" +
                                "|" +
                                "(" +
                                    FILTRO_ORDINI_QUARTA_GAMMA(Dipendente) +
                                ")" +
                            ")"
                            ;
                    }

                    filter += condizioneQuartaGamma;
                }


                // The status block is always appended, so this comma is needed whenever a date or
                // employee condition precedes it.
                if (!string.IsNullOrWhiteSpace(filter))
                {
                    filter += ",";
                }

                //escludo gli ordini Fatturati...
                filter += "(Dokumentstatus!='" + GARSARIA_StatoOrdineList.FATTURATO.DokumentstatusNr + "'" +
                //...ed escludo gli ordini Evasi in base al tasto su cui si è cliccato
                (mostraEvasi ? "" : ",Dokumentstatus!='" + GARSARIA_StatoOrdineList.EVASO_TOTALMENTE.DokumentstatusNr + "'") +
                ")";

                // By this point the status block has made the filter non-empty, so the comma
                // branch is the one taken.
                if (string.IsNullOrWhiteSpace(filter))
                {
                    filter = null;
                }
                else
                {
                    filter += ",";
                }

                filter += "Dokumenttyp=='CONFCM'";

                // dep 2 is passed whatever the arguments, unlike the other GARSARIA list calls.
                ritorno = await AuthAction(async () => await Client.DokumentAllAsync(filter: filter, sort: null, dep: 2));
            }
            catch { }

            return ritorno;

            // A free part is one with Z_PresoInCarico==0. With an employee id, parts taken by that
            // employee also match, so each employee sees free orders plus their own.
            string FILTRO_ORDINI_NON_QUARTA_GAMMA(int? dipendente)
            {
                string condizione = "(Z_PresoInCarico==0)";
                if (dipendente != null)
                {
                    condizione = "(" + condizione + $"|(Z_PresoInCarico=='1',Z_PresoInCaricoDa=='{dipendente.Value}')" + ")";
                }
                return condizione;
            }

            // Same rule as the function above, applied to the fourth-range fields
            // Z_PresoInCarico4Gamma and Z_PresoInCaricoDa4Gamma.
            string FILTRO_ORDINI_QUARTA_GAMMA(int? dipendente)
            {
                string condizione = "(Z_PresoInCarico4Gamma==0)";
                if (dipendente != null)
                {
                    condizione = "(" + condizione + $"|(Z_PresoInCarico4Gamma=='1',Z_PresoInCaricoDa4Gamma=='{dipendente.Value}')" + ")";
                }
                return condizione;
            }
        }

        /// <summary>
        /// Aggiorna l'ordine con i dati specificati
        /// </summary>
        /// <param name="ordineToUpdate">Ordine da aggiornare</param>
        /// <returns>Ordine aggiornato</returns>
        private static async Task<Dokument> GARSARIA_UpdateOrdine(Dokument ordineToUpdate)
        {
            // PATCH needs a positive DokumentNr. An order without one is never sent, and null is
            // returned.
            if (ordineToUpdate != null && ordineToUpdate.DokumentNr > 0)
            {
                Dokument ritorno = null;
                bool success = await AuthAction(async () =>
                {
                    // The PATCH result is not read. Success only means no exception reached
                    // AuthAction, and the fresh copy comes from the GET that follows.
                    await Client.DokumentPATCHAsync(ordineToUpdate.DokumentNr, body: ordineToUpdate);
                    return true;
                });
                if (success)
                {
                    // If the PATCH succeeded but this read-back fails, the caller gets null even
                    // though the server already holds the change.
                    ritorno = await AuthAction(async () => await Client.DokumentGETAsync(ordineToUpdate.DokumentNr, dep: 1));
                }
                return ritorno;
            }
            return null;
        }

        /// <summary>
        /// Modifica lo stato di lavorazione dell'ordine in "Preso in Carico"
        /// </summary>
        /// <param name="ordine">Ordine da modificare</param>
        /// <param name="idDipendente">ID del dipendente che ha preso in carico l'ordine</param>
        /// <param name="QuartaGamma">true per la presa in carico della quarta gamma</param>
        /// <returns>Ordine aggiornato</returns>
        public static async Task<Dokument> GARSARIA_PrendiInCaricoOrdine(Dokument ordine, int idDipendente, bool QuartaGamma)
        {
            // The work is done on a clone, so the caller's order keeps its old values if the
            // update fails.
            var ordineToUpdate = ordine.Clone();
            ordineToUpdate.GARSARIA_CheckAndAddZUS_Ordine();

            // GARSARIA_UpdateOrdine needs DokumentNr > 0, so it is taken from the original order.
            ordineToUpdate.DokumentNr = ordine.DokumentNr;
            if (QuartaGamma)
            {
                ordineToUpdate.GARSARIA_ID_Dipendente_PresoInCarico4Gamma = idDipendente;
                // ?? keeps the time of an earlier take-over. Only an order never taken before gets
                // the current time.
                ordineToUpdate.GARSARIA_DataOraPresaInCarico4Gamma = ordineToUpdate.GARSARIA_DataOraPresaInCarico4Gamma ?? DateTime.Now;
                ordineToUpdate.GARSARIA_PresoInCarico4Gamma = true;
            }
            else
            {
                ordineToUpdate.GARSARIA_ID_Dipendente_PresoInCarico = idDipendente;
                ordineToUpdate.GARSARIA_DataOraPresaInCarico = ordineToUpdate.GARSARIA_DataOraPresaInCarico ?? DateTime.Now;
                ordineToUpdate.GARSARIA_PresoInCarico = true;
            }
            // The status becomes PRESO_IN_CARICO whichever part was taken, so a fourth-range
            // take-over also changes the status of the whole order.
            ordineToUpdate.Dokumentstatus = GARSARIA_StatoOrdineList.PRESO_IN_CARICO;
            return await GARSARIA_UpdateOrdine(ordineToUpdate);
        }

        /// <summary>
        /// Annulla la presa in carico dell'ordine e ne ricalcola lo stato di lavorazione
        /// </summary>
        /// <param name="ordine">Ordine da modificare</param>
        /// <param name="QuartaGamma">true per annullare la presa in carico della quarta gamma</param>
        /// <returns>Ordine aggiornato</returns>
        public static async Task<Dokument> GARSARIA_AnnullaPresaInCaricoOrdine(Dokument ordine, bool QuartaGamma)
        {
            var ordineToUpdate = ordine.Clone();
            ordineToUpdate.GARSARIA_CheckAndAddZUS_Ordine();

            ordineToUpdate.DokumentNr = ordine.DokumentNr;
            if (QuartaGamma)
            {
                // Only the employee id and the flag are reset. The take-over timestamp stays, so a
                // later take-over reuses it through the ?? in GARSARIA_PrendiInCaricoOrdine.
                ordineToUpdate.GARSARIA_ID_Dipendente_PresoInCarico4Gamma = 0;
                ordineToUpdate.GARSARIA_PresoInCarico4Gamma = false;
            }
            else
            {
                ordineToUpdate.GARSARIA_ID_Dipendente_PresoInCarico = 0;
                ordineToUpdate.GARSARIA_PresoInCarico = false;
            }

            // The status is recomputed from the original order's row flags. Everything evaded
            // gives EVASO_TOTALMENTE, any evaded row gives EVASO_PARZIALMENTE, and otherwise the
            // status is ORDINE_CLIENTE.
            string statoOrdine = GARSARIA_StatoOrdineList.ORDINE_CLIENTE.DokumentstatusNr;
            if (ordine.GARSARIA_TutteRigheNormaliEvase && ordine.GARSARIA_TutteRigheQuartaGammaEvase)
            {
                statoOrdine = GARSARIA_StatoOrdineList.EVASO_TOTALMENTE.DokumentstatusNr;
            }
            else if (ordine.GARSARIA_HasRigheNormaliEvase || ordine.GARSARIA_HasRigheQuartaGammaEvase)
            {
                statoOrdine = GARSARIA_StatoOrdineList.EVASO_PARZIALMENTE.DokumentstatusNr;
            }

            ordineToUpdate.Dokumentstatus = new Dokumentstatus() { DokumentstatusNr = statoOrdine };



            return await GARSARIA_UpdateOrdine(ordineToUpdate);
        }

        /// <summary>
        /// Modifica lo stato di lavorazione dell'ordine in ordine "Evaso"
        /// </summary>
        /// <param name="ordine">Ordine da modificare</param>
        /// <param name="idDipendente">ID del dipendente che ha preso in carico l'ordine</param>
        /// <param name="EvadiParzialmente">true: aggiorna lo stato ordine in 'EVASO PARZIALMENTE'; false: aggiorna lo stato dell'ordine in 'EVASO TOTALE'</param>
        /// <param name="QuartaGamma">true per la presa in carico della quarta gamma</param>
        /// <returns>Ordine aggiornato</returns>
        public static async Task<Dokument> GARSARIA_EvadiOrdine(Dokument ordine, int idDipendente, bool EvadiParzialmente, bool QuartaGamma)
        {
            Dokument ordinePresoInCarico = null;
            bool keepGoing = false;
            // An order already taken, by any employee, is evaded as is. idDipendente is used only
            // when this call has to take the order first.
            if (QuartaGamma ? ordine.GARSARIA_PresoInCarico4Gamma && ordine.GARSARIA_Dipendente_PresoInCarico4Gamma != null :
                ordine.GARSARIA_PresoInCarico && ordine.GARSARIA_Dipendente_PresoInCarico != null)
            {
                //Se l'ordine (o la sua quarta gamma) era già preso in carico
                keepGoing = true;
            }
            else
            {
                //Se l'ordine non era preso in carico lo prendo in carico e poi lo proseguo se tutto è andato a buon fine
                var PrendiInCarico = await GARSARIA_PrendiInCaricoOrdine(ordine, idDipendente, QuartaGamma);
                if (PrendiInCarico != null)
                {
                    ordinePresoInCarico = PrendiInCarico;
                    keepGoing = true;
                }
            }

            if (keepGoing)
            {
                // The copy returned by the take-over is preferred because it carries the server's
                // latest state.
                var ordineToUpdate = ordinePresoInCarico != null ? ordinePresoInCarico.Clone() : ordine.Clone();
                ordineToUpdate.GARSARIA_CheckAndAddZUS_Ordine();

                ordineToUpdate.Dokumentstatus = EvadiParzialmente ? GARSARIA_StatoOrdineList.EVASO_PARZIALMENTE : GARSARIA_StatoOrdineList.EVASO_TOTALMENTE;

                return await GARSARIA_UpdateOrdine(ordineToUpdate);
            }

            return null;
        }

        /// <summary>
        /// Crea l'ordine per il cliente specificato
        /// </summary>
        /// <param name="ordineToCreate">Ordine da creare</param>
        /// <param name="Utente">eventuale utente del documento</param>
        /// <returns>Ordine creato</returns>
        public static async Task<Dokument> GARSARIA_CreateOrdine(Dokument ordineToCreate, string Utente = null)
        {
            Dokument ritorno = null;

            try
            {
                // The POST result is the created order. A failure leaves ritorno null and skips
                // the reference text.
                ritorno = await AuthAction(async () => await Client.DokumentPOSTAsync(ordineToCreate));
            }
            catch { }

            if (ritorno != null)
            {
                // Example with DokumentNr 1234, a document date and Utente utente1: Ordine 1234
                // del dd-MM-yyyy richiesto da utente1. Parts whose source is missing are left out.
                string referenzaOrdine = $"Ordine {ritorno.DokumentNr}";
                if (ritorno.Data != null)
                {
                    referenzaOrdine += $" del {ritorno.Data.Value:dd-MM-yyyy}";
                }
                if (!string.IsNullOrWhiteSpace(Utente))
                {
                    referenzaOrdine += $" richiesto da {Utente}";
                }
                ritorno.Referenztext = referenzaOrdine;

                // A second call writes the reference text. If it fails, null is returned although
                // the order already exists on the server.
                ritorno = await GARSARIA_UpdateOrdine(ritorno);
            }
            return ritorno;
        }

        /// <summary>
        /// Recupera la lista degli ordini effettuati da un cliente
        /// </summary>
        /// <param name="utenteApp">Utente dell'app con il quale filtrare la lista degli ordini</param>
        /// <param name="mostraColleghi">true per mostrare anche gli ordini degli altri contatti dello stesso indirizzo</param>
        /// <returns>Lista di ordini effettuati dal cliente</returns>
        public static async Task<List<Dokument>> GARSARIA_GetOrdiniCliente(Kontakt utenteApp, bool mostraColleghi = false, int offset = 0)
        {
            List<Dokument> ritorno = null;

            if (utenteApp != null && utenteApp.Adresse != null && utenteApp.Adresse.AdressNr > 0)
            {

                try
                {
                    // Address and document type are always set, so the filter is never blank and
                    // the null branch below is never reached.
                    string filter = $"Dokumenttyp=='CONFCM',Adresse=='{utenteApp.Adresse.AdressNr}'";

                    if (!mostraColleghi)
                    {
                        // Without mostraColleghi only this contact's own orders match. With it,
                        // every contact of the same address matches.
                        filter += $",Kontakt=='{utenteApp.KontaktNr}'";
                    }

                    if (string.IsNullOrWhiteSpace(filter))
                    {
                        filter = null;
                    }

                    string sort = "-Datum";

                    ritorno = await AuthAction(async () => await Client.DokumentAllAsync(filter: filter, sort: sort, dep: 1));
                }
                catch { }

            }

            if (ritorno != null && ritorno.Count > 0)
            {
                // The server sorts by date only. This sort also breaks ties on the same date by
                // descending DokumentNr.
                ritorno = ritorno.OrderByDescending(x => x.Data).ThenByDescending(x => x.DokumentNr).ToList();
            }

            return ritorno;
        }

        /// <summary>
        /// Controlla se esiste un utente dell'app che ha come username e password passati in input i valori dei campi "Z_User" e "Z_Password".
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Kontakt-Kontakt_GetOne
        /// </summary>
        /// <param name="username">username utilizzato dall'utente per fare il login</param>
        /// <param name="password">password utilizzata dall'utente per fare il login</param>
        /// <returns>Se esite l'utente corrispondente alle credenziali inserite ne ritorna la definizione</returns>
        public static async Task<Kontakt> GARSARIA_GetUtenteApp(string username, string password, bool dettagliato = true)
        {
            Kontakt ritorno = null;

            if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
            {
                try
                {
                    int? dep;
                    if (dettagliato)
                    {
                        // Here the detailed read passes dep 2, not 1.
                        dep = 2;
                    }
                    else
                    {
                        dep = null;
                    }
                    // Both values are quoted through ValoreFiltro. A value holding both quote
                    // kinds throws ArgumentException, which the catch below turns into null, just
                    // as if no user matched.
                    string filter = "Z_User==" + ValoreFiltro(username) + ",Z_Password==" + ValoreFiltro(password);
                    // limit 1 means that when several contacts share the same credentials, only
                    // the first one the server returns is used.
                    List<Kontakt> utenti = await AuthAction(async () => await Client.KontaktAllAsync(filter: filter, sort: null, limit: 1, dep: dep));
                    if (utenti != null && utenti.Count > 0)
                    {
                        ritorno = utenti.FirstOrDefault();
                    }
                }
                catch { }

            }

            return ritorno;
        }

        /// <summary>
        /// Cambia la password dell'utente per l'app.
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Kontakt-Kontakt_Patch
        /// </summary>
        /// <param name="idUtente">ID dell'utente da aggiornare</param>
        /// <param name="username">username utilizzato dall'utente per fare il login</param>
        /// <param name="NuovaPassword">password da impostare all'utente</param>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli dell'utente</param>
        /// <returns>Se esite l'utente corrispondente alle credenziali inserite ne ritorna la definizione con la nuova password</returns>
        public static async Task<Kontakt> GARSARIA_UpdateCredenzialiUtenteApp(int idUtente, string username, string NuovaPassword, bool dettagliato = true)
        {
            Kontakt ritorno = null;

            if (idUtente > 0 && !string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(NuovaPassword))
            {
                try
                {
                    var elementiUpdate = new Newtonsoft.Json.Linq.JObject();

                    //Zusatzfelder
                    var Zusatzfelder = new Newtonsoft.Json.Linq.JObject();
                    // The PATCH body carries only Zusatzfelder.Z_Password, so the other fields of
                    // the contact are not sent.
                    Zusatzfelder.Add("Z_Password", NuovaPassword);
                    elementiUpdate.Add("Zusatzfelder", Zusatzfelder);

                    var successo = await AuthAction(async () =>
                    {
                        await Client.KontaktPATCHAsync(resourceID: idUtente, body: elementiUpdate);
                        return true;
                    });
                    if (successo)
                    {
                        // The read-back searches by username and the new password, not by
                        // idUtente. It returns null when the username is not the one stored on
                        // that contact, even though the password was already changed.
                        ritorno = await GARSARIA_GetUtenteApp(username, NuovaPassword, dettagliato);
                    }
                }
                catch { }
            }

            return ritorno;
        }

        #endregion

        #region PUBLIC VELVOTO_APP METHODS

        /// <summary>
        /// Recupera la lista dei tipi di documento
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Dokumenttyp-Dokumenttyp_GetAll
        /// </summary>
        /// <returns>Ritorna la lista dei tipi di documento. Lista nulla in caso di errore</returns>
        public static async Task<List<Dokumenttyp>> PXAPP_GetTipiDocumento()
        {
            List<Dokumenttyp> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.DokumenttypAllAsync());
            }
            catch { }
            return ritorno;
        }

        public enum PXAPP_TipoDocumentoAllegato { Indirizzi, Documenti }

        /// <summary>
        /// Prendi dati per header della richiesta di Download di un documento allegato a un indirizzo o un documento
        /// </summary>
        /// <param name="idDocumento">ID del documento da cercare</param>
        /// <param name="tipoDocumento">Tipo di documento da cercare (indirizzi/documenti)</param>
        /// <returns>Ritorna la tupla di richiesta. Tupla nulla in caso di errore</returns>
        private static async Task<Tuple<string, string>> PXAPP_GetParametriDownloadDocumento(int idDocumento, PXAPP_TipoDocumentoAllegato tipoDocumento = PXAPP_TipoDocumentoAllegato.Documenti)
        {
            Tuple<string, string> ritorno = null;
            try
            {
                dynamic documento = null;
                switch (tipoDocumento)
                {
                    case PXAPP_TipoDocumentoAllegato.Indirizzi:
                        // documento is dynamic because the two branches return different types.
                        // Both must expose DateiNr.
                        documento = await AuthAction(async () => await Client.AdressdokumentGETAsync(idDocumento, relatedness: "DateiNr"));
                        break;
                    case PXAPP_TipoDocumentoAllegato.Documenti:
                        // This endpoint takes the id as text.
                        documento = await AuthAction(async () => await Client.DokDokumentGETAsync(idDocumento + "", relatedness: "DateiNr"));
                        break;
                }
                if (documento != null)
                {
                    // The session id is the current one of the shared client, so the pair is valid
                    // only while that session lasts.
                    ritorno = new Tuple<string, string>(Client.GetSessionID(), documento.DateiNr);
                }
            }
            catch { }
            return ritorno;
        }

        /// <summary>
        /// Genera l'url di download di un documento allegato a un indirizzo o documento
        /// </summary>
        /// <param name="idDocumento">ID del documento da cercare</param>
        /// <param name="tipoDocumento">Tipo di documento da cercare (indirizzi/documenti)</param>
        /// <returns>Ritorna la tupla con url e header della richiesta. Tupla nulla in caso di errore</returns>
        public static async Task<Tuple<string, string>> PXAPP_GetUrlDownloadDocumento(int idDocumento, PXAPP_TipoDocumentoAllegato tipoDocumento = PXAPP_TipoDocumentoAllegato.Documenti)
        {
            // The request message is never sent. It only formats the Accept and PxSessionId
            // headers into one string for the caller.
            using (var request_ = new HttpRequestMessage())
            {
                Tuple<string, string> parametriRichiesta = await PXAPP_GetParametriDownloadDocumento(idDocumento, tipoDocumento);
                if (parametriRichiesta != null)
                {
                    string session = parametriRichiesta.Item1;
                    string url_DateiNr = parametriRichiesta.Item2;
                    var urlBuilder_ = new StringBuilder();
                    // A trailing slash on BaseUrl is trimmed, so a base ending in / still yields a
                    // single slash before pxapi. A null BaseUrl gives a path that is relative to
                    // the host.
                    urlBuilder_.Append(Client.BaseUrl != null ? Client.BaseUrl.TrimEnd('/') : "").Append("/pxapi/v4/PRO/Datei/" + url_DateiNr);

                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                    request_.Headers.Add("PxSessionId", session);

                    var ritornoUrl = urlBuilder_.ToString();
                    // HttpHeaders.ToString writes one "name: value" line per header. This string
                    // is what the caller has to send along with the URL.
                    var ritornoHeaders = request_.Headers.ToString();

                    return new Tuple<string, string>(ritornoUrl, ritornoHeaders);
                }
            }
            return null;
        }

        /// <summary>
        /// Recupera i dati dell'azienda logata con le credenziali fornite
        /// </summary>
        /// <returns>Ritorna i dati dell'azienda. Null in caso di errore</returns>
        public static async Task<Stammdaten> PXAPP_GetDatiAzienda()
        {
            Stammdaten ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.StammdatenAsync());
            }
            catch { }
            return ritorno;
        }

        /// <summary>
        /// Recupera i referenti di un indirizzo
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo da cercare</param>
        /// <returns>Ritorna la lista di referenti dell'indirizzo</returns>
        public static async Task<List<Kontakt>> PXAPP_GetContattiIndirizzo(int idIndirizzo)
        {
            List<Kontakt> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.KontaktAllAsync(filter: string.Format("Adresse=={0}", idIndirizzo), dep: 2));
            }
            catch { }
            return ritorno;
        }

        /// <summary>
        /// Controlla se esiste un utente dell'app che ha come username e password passati in input i valori dei campi "Z_User" e "Z_Password".
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Kontakt-Kontakt_GetOne
        /// </summary>
        /// <param name="username">username utilizzato dall'utente per fare il login</param>
        /// <param name="password">password utilizzata dall'utente per fare il login</param>
        /// <returns>Se esite l'utente corrispondente alle credenziali inserite ne ritorna la definizione</returns>
        public static async Task<Kontakt> PXAPP_GetUtenteApp(string username, string password, bool dettagliato = true)
        {
            Kontakt ritorno = null;

            if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
            {
                try
                {
                    int? dep;
                    if (dettagliato)
                    {
                        dep = 2;
                    }
                    else
                    {
                        dep = null;
                    }
                    string filter = "Z_User==" + ValoreFiltro(username) + ",Z_Password==" + ValoreFiltro(password);
                    List<Kontakt> utenti = await AuthAction(async () => await Client.KontaktAllAsync(filter: filter, sort: null, limit: 1, dep: dep));
                    if (utenti != null && utenti.Count > 0)
                    {
                        ritorno = utenti.FirstOrDefault();
                    }
                }
                catch { }

            }

            return ritorno;
        }

        /// <summary>
        /// Cambia la password dell'utente per l'app.
        /// Source: http://files.velvoto.net/v4/help/api/PxApi.html#api-Kontakt-Kontakt_Patch
        /// </summary>
        /// <param name="idUtente">ID dell'utente da aggiornare</param>
        /// <param name="username">username utilizzato dall'utente per fare il login</param>
        /// <param name="NuovaPassword">password da impostare all'utente</param>
        /// <param name="dettagliato">Imposta a true per ricevere i dettagli dell'utente</param>
        /// <returns>Se esite l'utente corrispondente alle credenziali inserite ne ritorna la definizione con la nuova password</returns>
        public static async Task<Kontakt> PXAPP_UpdateCredenzialiUtenteApp(int idUtente, string username, string NuovaPassword, bool dettagliato = true)
        {
            Kontakt ritorno = null;

            if (idUtente > 0 && !string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(NuovaPassword))
            {
                try
                {
                    var elementiUpdate = new Newtonsoft.Json.Linq.JObject();

                    //Zusatzfelder
                    var Zusatzfelder = new Newtonsoft.Json.Linq.JObject();
                    Zusatzfelder.Add("Z_Password", NuovaPassword);
                    elementiUpdate.Add("Zusatzfelder", Zusatzfelder);

                    var successo = await AuthAction(async () =>
                    {
                        await Client.KontaktPATCHAsync(resourceID: idUtente, body: elementiUpdate);
                        return true;
                    });
                    if (successo)
                    {
                        // Same read-back as in the GARSARIA variant: a null result does not mean
                        // the PATCH failed.
                        ritorno = await PXAPP_GetUtenteApp(username, NuovaPassword, dettagliato);
                    }
                }
                catch { }
            }

            return ritorno;
        }

        #endregion

        #region VARIABLES

        /// <summary>
        /// Istanza del client utilizzato per la connessione a Velvoto
        /// </summary>
        private static global::Velvoto.VelvotoAPIClient _client;

        /// <summary>
        /// Personalizzazione in uso
        /// </summary>
        public static Constant.Personalizzazioni Personalizzazione;

        private static string VelvotoUser;
        private static string VelvotoPassword;
        private static string VelvotoDatabase;
        private static string VelvotoAPIEndPoint;
        private static string[] VelvotoApiModuli;

        /// <summary>
        /// Client utilizzato per la connessione a Velvoto
        /// </summary>
        private static global::Velvoto.VelvotoAPIClient Client
        {
            get
            {
                // The client is built on first use with whatever endpoint is stored at that
                // moment. After DisposeClient that endpoint is null until Login sets it again.
                if (_client == null)
                {
                    _client = new global::Velvoto.VelvotoAPIClient(VelvotoAPIEndPoint);
                }
                return _client;
            }
            set { _client = value; }
        }

        /// <summary>
        /// Restituisce le crendeziali per la connessione ai servizi Velvoto
        /// </summary>
        public static Credentials.VelvotoCredentials VelvotoCredentials
        {
            get
            {

                // Each read builds a new credentials object for the current Personalizzazione.
                // Talleren and any value not listed fall through to the same default.
                switch (Personalizzazione)
                {
                    case Constant.Personalizzazioni.Garsaria:
                        return new WelvaLix.Personalizzazioni.Garsaria.Credentials();
                    case Constant.Personalizzazioni.VelvotoLicenze:
                        return new WelvaLix.Personalizzazioni.VelvotoLicenze.Credentials();
                    case Constant.Personalizzazioni.VelvotoApp:
                        return new WelvaLix.Personalizzazioni.VelvotoApp.Credentials();
                    case Constant.Personalizzazioni.Talleren:
                    default:
                        return new WelvaLix.Personalizzazioni.Talleren.Credentials();
                }

            }
        }
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Ritorna la richiesta di Login in base ai dati inseriti
        /// </summary>
        /// <param name="User">Utente per la connesione ai servizi</param>
        /// <param name="Password">Password per la connessione ai servizi</param>
        /// <param name="DataBase">Database da utilizzare per la connesione ai servizi</param>
        /// <param name="Moduli">Moduli in cui effettuare le chiamate di connessione ai servizi</param>
        private static Login GetLoginRequest(string User, string Password, string DataBase, string[] Moduli = null)
        {
            if (!string.IsNullOrWhiteSpace(User) && !string.IsNullOrWhiteSpace(Password) && !string.IsNullOrWhiteSpace(DataBase))
                return new Login()
                {
                    Benutzer = User,
                    Passwort = Password,
                    Module = (Moduli != null ? Moduli : VelvotoCredentials.MODULI),
                    Datenbank = new Datenbank()
                    {
                        Name = DataBase
                    }
                };
            return null;
        }

        /// <summary>
        /// Dato un oggetto con tutti i valori necessari alla connessione, ritorna true se i dati passati sono corretti
        /// </summary>
        /// <param name="velvotoCredentials">Dati necessari alla connessione ai metodi</param>
        /// <returns>TRUE se i dati per la connessione sono corretti</returns>
        public static async Task<bool> CheckCredentials(Credentials.VelvotoCredentials velvotoCredentials)
        {
            // A null credentials object is treated as invalid, and no call is made.
            if (velvotoCredentials != null)
            {
                return await CheckCredentials(velvotoCredentials.USER, velvotoCredentials.PASSWORD, velvotoCredentials.DATABASE, velvotoCredentials.API_URL, velvotoCredentials.MODULI);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Dato un oggetto con tutti i valori necessari alla connessione, ritorna true se i dati passati sono corretti
        /// </summary>
        /// <param name="user">Utente per la connesione ai servizi</param>
        /// <param name="password">Password per la connessione ai servizi</param>
        /// <param name="Database">Database da utilizzare per la connesione ai servizi</param>
        /// <param name="EndPoint">Endpoint dei servizi da utilizzare per la connesione ai servizi</param>
        /// <param name="moduli">Moduli in cui effettuare le chiamate di connessione ai servizi</param>
        /// <returns>TRUE se i dati per la connessione sono corretti</returns>
        public static async Task<bool> CheckCredentials(string user, string password, string Database, string EndPoint, string[] moduli = null)
        {
            // A null or blank session counts as failure. The check runs with saveCredential false,
            // so the shared client and the stored credentials are left unchanged.
            return !string.IsNullOrWhiteSpace(await Login(user, password, Database, EndPoint, false, moduli));
        }

        /// <summary>
        /// Effettua il login a Velvoto utilizzando le configurazioni globali
        /// </summary>
        public static async Task<string> Login()
        {
            return await Login(VelvotoUser, VelvotoPassword, VelvotoDatabase, VelvotoAPIEndPoint, true, VelvotoApiModuli);
        }

        /// <summary>
        /// Effettua il login a Velvoto 
        /// </summary>
        /// <param name="User">Utente per la connesione ai servizi</param>
        /// <param name="Password">Password per la connessione ai servizi</param>
        /// <param name="Database">Database da utilizzare per la connesione ai servizi</param>
        /// <param name="EndPoint">Endpoint dei servizi da utilizzare per la connesione ai servizi</param>
        /// <param name="saveCredential">TRUE per inserire i valori dell'utenza nelle configurazioni globali.</param>
        /// <param name="Moduli">Moduli in cui effettuare le chiamate di connessione ai servizi</param>
        public static async Task<string> Login(string User, string Password, string Database, string EndPoint, bool saveCredential = true, string[] Moduli = null)
        {
            string sessionID = null;
            // Senza salvataggio delle credenziali (verifica) si usa un client a parte, così la connessione in uso resta valida
            var client = saveCredential ? Client : new global::Velvoto.VelvotoAPIClient(EndPoint);

            try
            {
                // The globals are stored before the login call, so even a failed login replaces
                // the credentials that a later 401 re-login in AuthAction will use.
                if (saveCredential)
                {
                    VelvotoUser = User;
                    VelvotoPassword = Password;
                    VelvotoDatabase = Database;
                    VelvotoApiModuli = Moduli;
                    VelvotoAPIEndPoint = EndPoint;
                    Client.BaseUrl = EndPoint;
                }
                // GetLoginRequest gives null when user, password or database is blank. The call
                // then throws, the catch below swallows it, and the method returns null.
                sessionID = await client.LoginPOSTAsync(GetLoginRequest(User, Password, Database, Moduli));
                // When saveCredential is false this sets the session only on the private client,
                // so the shared Client keeps its current session.
                client.SetSessionID(sessionID);
            }
            catch { }
            return sessionID;
        }

        /// <summary>
        /// Effettua il login a Velvoto utilizzando un parametro contenente tutti i dati necessari alla connessione
        /// </summary>
        /// <param name="velvotoCredentials">Credenziali per l'accesso a Velvoto</param>
        /// <param name="saveCredential">TRUE per inserire i valori dell'utenza nelle configurazioni globali.</param>
        public static async Task<string> Login(Credentials.VelvotoCredentials velvotoCredentials, bool saveCredential = true)
        {
            // A null credentials object returns null, and no login is attempted.
            if (velvotoCredentials != null)
            {
                return await Login(velvotoCredentials.USER, velvotoCredentials.PASSWORD, velvotoCredentials.DATABASE, velvotoCredentials.API_URL, saveCredential, velvotoCredentials.MODULI);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Effettua il dispose della classe usata per la connessione ai servizi
        /// </summary>
        public static void DisposeClient()
        {
            // Clears the client and all stored login values. Until Login runs again, a 401 inside
            // AuthAction re-logs with nulls, which GetLoginRequest turns into a null request.
            Client = null;
            VelvotoUser = null;
            VelvotoPassword = null;
            VelvotoDatabase = null;
            VelvotoAPIEndPoint = null;
            VelvotoApiModuli = null;
        }

        /// <summary>
        /// Ritorna il valore tra apici per un filtro, o tra virgolette se contiene un apice, così che nessun suo carattere chiuda il valore o cambi il filtro
        /// </summary>
        /// <param name="valore">Valore da cercare</param>
        /// <exception cref="ArgumentException">Il valore contiene sia apici sia virgolette</exception>
        private static string ValoreFiltro(string valore)
        {
            // Callers check for blank input first, because a null valore throws here before any
            // quoting. Example: l'uno becomes "l'uno" in double quotes, while uno becomes 'uno' in
            // single quotes.
            return !valore.Contains('\'') ? "'" + valore + "'" : !valore.Contains('"') ? "\"" + valore + "\"" : throw new ArgumentException("Valore non ammesso in un filtro", nameof(valore));
        }

        /// <summary>
        /// Runs one API call and turns every failure into default(T): null for lists and objects,
        /// false for bool, 0 for int. Only an ApiException with status 401 triggers Login() with
        /// the stored credentials and exactly one retry. A failure on the retry is swallowed as
        /// well, so callers' own try/catch blocks rarely see an exception from the wrapped call.
        /// </summary>
        internal static async Task<T> AuthAction<T>(Func<Task<T>> azione)
        {
            T ritorno = default;
            try
            {
                ritorno = await azione();
            }
            catch (ApiException ex)
            {
                if (ex.StatusCode == 401)
                {
                    // The session returned here is not checked. If the stored credentials no
                    // longer work, the retry fails in turn and default(T) is returned.
                    await Login();
                    try
                    {
                        ritorno = await azione();
                    }
                    catch { }
                }
            }
            catch (Exception) { }
            return ritorno;
        }

        /// <summary>
        /// Recupera i dati di un indirizzo
        /// </summary>
        /// <param name="id">Indirizzo da cercare</param>
        /// <returns>Ritorna l'indirizzo cercato, altrimenti NULL</returns>
        public static async Task<Adresse> GetIndirizzo(int id, bool dettagliato = false)
        {
            Adresse ritorno = null;

            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 10;
                }
                else
                {
                    dep = null;
                }
                ritorno = await AuthAction(async () => await Client.AdresseGETAsync(id, dep: dep));
            }
            catch { }
            // Called with null as well when the read failed.
            SetReferenzeIndirizzo(ritorno);
            return ritorno;
        }

        /// <summary>
        /// Ritorna alcuni elementi dell'indirizzo specificato in quanto facenti riferimento a tabelle Custom.
        /// </summary>
        /// <param name="indirizzo">Indirizzo da impostare i referimenti.</param>
        private static void SetReferenzeIndirizzo(Adresse indirizzo)
        {
        }

        /// <summary>
        /// Cerca l'indirizzo specificato nei parametri
        /// </summary>
        /// <param name="Nome">Nome da cercare</param>
        /// <param name="Cognome">Cognome da cercare</param>
        /// <returns>Ritorna la lista di indirizzi</returns>
        public static async Task<List<Adresse>> CercaIndirizzo(string Nome, string Cognome, string Adressverwaltung)
        {
            List<Adresse> ritorno = null;

            try
            {
                ritorno = await AuthAction(async () =>
                {
                    // The filter is built inside the lambda, so a 401 retry rebuilds it the same
                    // way. With both names blank it stays an empty string.
                    string filter = "";

                    if (!string.IsNullOrWhiteSpace(Cognome))
                    {
                        // @= is the operator applied to Name and Vorname here, in contrast to ==
                        // in the other filters. A value holding both quote kinds throws, and
                        // AuthAction returns null.
                        filter += "Name@=" + ValoreFiltro(Cognome);
                        filter += !string.IsNullOrWhiteSpace(Nome) ? "," : "";
                    }

                    if (!string.IsNullOrWhiteSpace(Nome))
                    {
                        filter += "Vorname@=" + ValoreFiltro(Nome);
                    }

                    // A blank value becomes null, so the call gets no address-management
                    // restriction.
                    Adressverwaltung = string.IsNullOrWhiteSpace(Adressverwaltung) ? null : Adressverwaltung;

                    return await Client.AdresseAllAsync(filter: filter, limit: 100, search: null, adressverwaltung: Adressverwaltung);
                });
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Ritorna i contatti di un indirizzo specificato nel paramentro idIndirizzo
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i contatti</param>
        /// <returns>Lista dei contatti dell'indirizzo, preceduta dal contatto generico del segretario</returns>
        public static async Task<List<Kontakt>> GetContattiIndirizzo(int idIndirizzo)
        {
            List<Kontakt> ritorno = null;

            try
            {
                // State.ANY asks for contacts in any state, unlike PXAPP_GetContattiIndirizzo,
                // which passes no state.
                ritorno = await AuthAction(async () => await Client.KontaktAllAsync(filter: string.Format("Adresse=={0}", idIndirizzo), dep: 2, state: State.ANY));
            }
            catch { }

            if (ritorno == null)
            {
                ritorno = new List<Kontakt>();
            }
            // The list is never null. Index 0 always holds a synthetic contact with KontaktNr
            // 199999 that does not come from the server, even when the call failed.
            ritorno.Insert(0, new Kontakt() { KontaktNr = 199999, Name = "Segretario senza nome" });
            return ritorno;
        }

        /// <summary>
        /// Aggiunge alcuni contatti all'indirizzo specifico
        /// </summary>
        /// <param name="contatti">Lista dei contatti da aggiungere all'indirizzo</param>
        /// <returns>Ritorna la lista dei contatti aggiunti, altrimenti una lista nulla</returns>
        public static async Task<List<Kontakt>> AggiungiContattiIndirizzo(List<Kontakt> contatti)
        {
            List<Kontakt> ritorno = null;

            if (contatti != null && contatti.Count > 0)
            {
                ritorno = new List<Kontakt>();
                foreach (var contatto in contatti)
                {
                    var cont = await AggiungiContattoIndirizzo(contatto);
                    if (cont != null)
                    {
                        ritorno.Add(cont);
                    }
                }
            }

            return ritorno;
        }

        /// <summary>
        /// Aggiunge il contatto all'indirizzo specifico
        /// </summary>
        /// <param name="contatto">Il contatto da aggiungere all'indirizzo</param>
        /// <returns>Ritorna il contatto aggiunto, altrimenti NULL</returns>
        public static async Task<Kontakt> AggiungiContattoIndirizzo(Kontakt contatto)
        {
            Kontakt ritorno = null;

            int kontaktNr = 0;

            try
            {
                // Only the POST goes through AuthAction. The read-back below does not, so a 401
                // there is caught by the catch below and returns null with the contact already
                // created.
                kontaktNr = await AuthAction(async () => await Client.KontaktPOSTAsync(contatto));
                if (kontaktNr != 0)
                {
                    ritorno = await Client.KontaktGETAsync(kontaktNr);
                }
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Salva alcuni contatti dell'indirizzo specifico
        /// </summary>
        /// <param name="contatti">la lista dei contatti da salvare all'indirizzo</param>
        /// <returns>Ritorna TRUE se i contatti vengono salvati, altrimenti FALSE</returns>
        public static async Task<bool> SalvaContattiIndirizzo(List<Kontakt> contatti)
        {
            bool success = true;

            if (contatti != null && contatti.Count > 0)
            {
                foreach (var contatto in contatti)
                {
                    // &= evaluates the save every time, so all contacts are attempted even after
                    // one fails. A null or empty list returns true.
                    success &= await SalvaContattoIndirizzo(contatto);
                }
            }

            return success;
        }

        /// <summary>
        /// Salva il contatto dell'indirizzo specifico
        /// </summary>
        /// <param name="contatto">Il contatto da salvare all'indirizzo</param>
        /// <returns>Ritorna TRUE se il contatto viene salvato, altrimenti FALSE</returns>
        public static async Task<bool> SalvaContattoIndirizzo(Kontakt contatto)
        {
            bool success = false;

            try
            {
                success = await AuthAction(async () =>
                {
                    // A null contatto throws inside the lambda, and AuthAction turns that into
                    // false.
                    await Client.KontaktPUTAsync(contatto.KontaktNr, contatto);
                    return true;
                });
            }
            catch { }

            return success;
        }

        /// <summary>
        /// Recupera la lista di funzioni disponibili per i contatti
        /// </summary>
        /// <returns>Ritorna la lista di funzioni disponibili per i contatti</returns>
        public static async Task<List<Kontakttyp>> GetFunzioniContatti()
        {
            List<Kontakttyp> ritorno = null;

            try
            {
                ritorno = await AuthAction(async () => await Client.KontakttypAllAsync());
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Salva l'indirizzo specifico
        /// </summary>
        /// <param name="indirizzo">L'indirizzo da salvare</param>
        /// <returns>Ritorna TRUE se l'indirizzo viene salvato, altrimenti FALSE</returns>
        public static async Task<bool> SalvaIndirizzo(Adresse indirizzo)
        {
            bool success = false;

            try
            {
                success = await AuthAction(async () =>
                {
                    // The second argument is passed as null. The whole address object is sent with
                    // PUT.
                    await Client.AdressePUTAsync(indirizzo.AdressNr, null, indirizzo);
                    return true;
                });
            }
            catch { }

            return success;
        }

        /// <summary>
        /// Restituisce la lista di documenti di corrispondenza
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i documenti di corrispondenza</param>
        /// <returns>Lista dei documenti di corrispondenza, lista NULL se non esistono documenti</returns>
        public static async Task<List<Brief>> GetDocumentiCorrispondenza(int idIndirizzo)
        {
            List<Brief> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.BriefAllAsync(filter: string.Format("Adresse=={0}", idIndirizzo), limit: 500, dep: 2));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di documenti di ticket per l'indirizzo specificato
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i documenti di ticket</param>
        /// <returns>Lista dei documenti di ticket, lista NULL se non esistono documenti</returns>
        public static async Task<List<Serviceauftrag>> GetDocumentiTicket(int idIndirizzo)
        {
            List<Serviceauftrag> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.ServiceauftragAllAsync(filter: string.Format("Kunde=={0}", idIndirizzo), limit: 500, dep: 2));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di documenti di newsletter
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i documenti di newsletter</param>
        /// <returns>Lista dei documenti di newsletter, lista NULL se non esistono documenti</returns>
        public static async Task<List<Newsletter>> GetDocumentiNewsletter(int idIndirizzo)
        {
            List<Newsletter> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.NewsletterAllAsync(filter: string.Format("Adresse=={0}", idIndirizzo), limit: 500, dep: 2));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di documenti di offerte, ordini a cliente, proforme e fatture per l'indirizzo specificato
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i documenti di cordine cliente, proforme e fatture</param>
        /// <returns>Lista dei documenti di offerte, ordini a cliente, proforme e fatture, lista NULL se non esistono documenti</returns>
        public static async Task<List<Dokument>> GetDocumentiDocumenti(int idIndirizzo)
        {
            List<Dokument> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () =>
                {
                    // An address matches in any of its four roles on the document. Only the four
                    // listed fields are requested, so other properties come back unset.
                    return await Client.DokumentAllAsync(
                                filter: string.Format("Adresse=={0}|Lieferadresse=={1}|Rechnungsadresse=={2}|Verwaltungsadresse=={3}", idIndirizzo, idIndirizzo, idIndirizzo, idIndirizzo),
                                limit: 500,
                                dep: 2,
                                fields: "Dokumenttyp,DokumentNr,Datum,Referenztext");
                });
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce il dettaglio del documento
        /// </summary>
        /// <param name="idDocumento">ID del documento da ricercare</param>
        /// <returns>Ritorna il dettaglio del documento se trovato, altrimenti NULL</returns>
        public static async Task<Dokument> GetDettaglioDocumento(int idDocumento)
        {
            Dokument ritorno = null;
            try
            {
                // archived: State.ANY also returns archived documents, and dep 3 asks for a deeper
                // detail level than the list calls.
                ritorno = await AuthAction(async () => await Client.DokumentGETAsync(idDocumento, dep: 3, archived: State.ANY));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di documenti allegati all'indirizzo specificato
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo del quale prendere i documenti allegati</param>
        /// <returns>Lista dei documenti allegati, lista NULL se non esistono documenti</returns>
        public static async Task<List<Adressdokument>> GetDocumentiAllegatiIndirizzo(int idIndirizzo)
        {
            List<Adressdokument> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () =>
                {
                    return await Client.AdressdokumentAllAsync(
                                filter: string.Format("Adresse=={0}", idIndirizzo),
                                limit: 500);
                });
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista dei gruppi di indirizzo disponibili 
        /// </summary>
        /// <returns>Lista dei gruppi degli indirizzi, lista NULL se non esistono raggruppamenti</returns>
        public static async Task<List<Adressgruppe>> GetGruppiIndirizzo()
        {
            List<Adressgruppe> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.AdressgruppeAllAsync(limit: 500));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce il gruppo di indirizzi specificato
        /// </summary>
        /// <returns>Il gruppo di indirizzi, NULL se non esiste</returns>
        public static async Task<Adressgruppe> GetGruppoIndirizzo(string id)
        {
            Adressgruppe ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.AdressgruppeGETAsync(id));
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Aggiunge un gruppo di indirizzi disponibili
        /// </summary>
        /// <param name="indirizzoToAdd">Il gruppo da aggiungere</param>
        /// <returns>Ritorna il gruppo aggiunto, otrimenti NULL</returns>
        public static async Task<Adressgruppe> AggiungiGruppo(Adressgruppe indirizzoToAdd)
        {
            Adressgruppe ritorno = null;
            try
            {
                // The POST returns an HTTP status code, and only 201 counts as created. The
                // read-back uses AdressgruppeNr from the input object, so it must be set before
                // the call.
                if (await AuthAction(async () => await Client.AdressgruppePOSTAsync(indirizzoToAdd)) == 201)
                {
                    ritorno = await Client.AdressgruppeGETAsync(indirizzoToAdd.AdressgruppeNr);
                }
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Salva il gruppo specificato
        /// </summary>
        /// <param name="gruppo">Il gurppo da salvare</param>
        /// <returns>Ritorna il gruppo salvato, altrimenti NULL</returns>
        public static async Task<Adressgruppe> SalvaGruppo(Adressgruppe gruppo)
        {
            bool success = false;
            if (gruppo != null)
            {
                try
                {
                    success = await AuthAction(async () =>
                    {
                        await Client.AdressgruppePUTAsync(gruppo.AdressgruppeNr, gruppo);
                        return true;
                    });
                }
                catch { }
            }

            if (success)
            {
                // After a successful PUT the group is read again, so the caller gets the server's
                // version.
                return await GetGruppoIndirizzo(gruppo.AdressgruppeNr);
            }

            return null;
        }

        /// <summary>
        /// Restituisce la notizia specificata
        /// </summary>
        /// <param name="idNotizia">ID della notizia</param>
        /// <returns>Ritorna la notizia specificata nel parametro, altrimenti NULL</returns>
        public static async Task<ADRNotiz> GetNotiziaIndirizzo(int idNotizia)
        {
            ADRNotiz ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.NotizGETAsync(idNotizia, dep: 1));
            }
            catch { }

            if (ritorno != null)
            {
                SetReferenzeNotizia(ritorno);
            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce le notizie dell'indirizzo specificato
        /// </summary>
        /// <param name="idIndirizzo">Indirizzo per il quale recuperare le notizie</param>
        /// <returns>Ritorna la lista di notizie dell'indirizzo, altrimenti NULL</returns>
        public static async Task<List<ADRNotiz>> GetNotizieIndirizzo(int idIndirizzo, bool nascondiVuoti = true)
        {
            List<ADRNotiz> ritorno = null;
            try
            {
                string filter = string.Format("Adresse=={0}", idIndirizzo);
                ritorno = await AuthAction(async () => await Client.NotizAllAsync(filter: filter, dep: 5));
            }
            catch { }

            if (ritorno != null && ritorno.Count > 0)
            {
                if (nascondiVuoti)
                {
                    // nascondiVuoti keeps only notes whose Notizart is CRM, and notes without a
                    // Notizart are dropped. The filtered list is what gets the custom references.
                    ritorno = ritorno.Where(x => x.Notizart != null && x.Notizart.NotizartNr == "CRM").ToList();
                }
                ritorno.ForEach(x => SetReferenzeNotizia(x));
            }

            return ritorno;
        }

        /// <summary>
        /// Ritorna alcuni elementi della notizia specificata in quanto facenti riferimento a tabelle Custom.
        /// </summary>
        /// <param name="notizia">Notizia da impostare i referimenti.</param>
        public static void SetReferenzeNotizia(ADRNotiz notizia)
        {
            if (notizia != null)
            {
                // These lookups use the caches filled by InitValoriTabelle. Before that runs, the
                // custom references are not set.
                if (VelvotoValoriTabelle.APPIndirizzi != null && VelvotoValoriTabelle.APPIndirizzi.Count > 0)
                {
                    notizia.GruppoAvviso = VelvotoValoriTabelle.APPIndirizzi.FirstOrDefault(x => x.ID == notizia.Z_GruppoAvviso);
                }
                if (VelvotoValoriTabelle.APPIndirizziVerso != null && VelvotoValoriTabelle.APPIndirizziVerso.Count > 0)
                {
                    notizia.APPIndirizziVerso = VelvotoValoriTabelle.APPIndirizziVerso.FirstOrDefault(x => x.ID == notizia.Z_Verso);
                }
                if (VelvotoValoriTabelle.APPIndirizziRaggrNot != null && VelvotoValoriTabelle.APPIndirizziRaggrNot.Count > 0)
                {
                    // The cached ID is compared as text. An entry with ID 5 matches a
                    // Z_RaggrNoteCRM of "5".
                    notizia.APPIndirizziRaggrNot = VelvotoValoriTabelle.APPIndirizziRaggrNot.FirstOrDefault(x => "" + x.ID == notizia.Z_RaggrNoteCRM);
                }
                if (VelvotoValoriTabelle.Dipendenti != null && VelvotoValoriTabelle.Dipendenti.Count > 0 && notizia.Mitarbeiter != null)
                {
                    // The cache holds only employees with Z_AttivoPerCRMHP set, because
                    // InitValoriTabelle loads it with soloCRM true. A note by any other employee
                    // ends up with Mitarbeiter null.
                    notizia.Mitarbeiter = VelvotoValoriTabelle.Dipendenti.FirstOrDefault(x => x.MitarbeiterNr == notizia.Mitarbeiter.MitarbeiterNr);
                }
            }
        }

        /// <summary>
        /// Aggiunge la notizia specificata
        /// </summary>
        /// <param name="notizia">Notizia da aggiungere</param>
        /// <returns>Ritorna la notizia aggiunta, altrimenti NULL</returns>
        public static async Task<ADRNotiz> AggiungiNotizia(ADRNotiz notizia)
        {
            ADRNotiz ritorno = null;
            int noteNumber = 0;

            try
            {
                noteNumber = await AuthAction(async () => await Client.NotizPOSTAsync(notizia));
                if (noteNumber != 0)
                {
                    // As in AggiungiContattoIndirizzo, the read-back runs outside AuthAction, so a
                    // failure there returns null with the note already created.
                    ritorno = await Client.NotizGETAsync(noteNumber);
                }
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Salva la notizia dell'indirizzo specificato
        /// </summary>
        /// <param name="notizia">Notizia dell'indirizzo da salvare</param>
        /// <returns>Ritorna TRUE se la notizia viene salvata, altrimenti FALSE</returns>
        public static async Task<bool> SalvaNotizia(ADRNotiz notizia)
        {
            bool success = false;
            try
            {
                success = await AuthAction(async () =>
                {

                    await Client.NotizPUTAsync(notizia.NotizNr, notizia);
                    return true;
                });
            }
            catch { }

            return success;
        }

        /// <summary>
        /// Restituisce la lista di vocativi disponibili 
        /// </summary>
        /// <returns>Lista di vocativi, lista NULL se non esistono vocativi</returns>
        public static async Task<List<AnredeOBJ>> GetVocativi()
        {
            List<AnredeOBJ> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.AnredeAllAsync());
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista di intestazioni disponibili 
        /// </summary>
        /// <returns>Lista di intestazioni, lista NULL se non esistono intestazioni</returns>
        public static async Task<List<BriefanredeOBJ>> GetIntestazioni()
        {
            List<BriefanredeOBJ> ritorno = null;
            try
            {
                ritorno = await AuthAction(async () => await Client.BriefanredeAllAsync());
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Ritorna la sessione e il file del documento dell'indirizzo specificato nel parametro
        /// </summary>
        /// <param name="idDocumento">ID del documento da visualizzare</param>
        /// <returns>Ritorna la sessione e il file del documento dell'indirizzo</returns>
        public static async Task<Tuple<string, string>> GetUrlDocumento(int idDocumento)
        {
            Tuple<string, string> ritorno = null;
            try
            {
                // Same pattern as PXAPP_GetParametriDownloadDocumento, limited to address
                // attachments.
                var documento = await AuthAction(async () => await Client.AdressdokumentGETAsync(idDocumento, relatedness: "DateiNr"));

                if (documento != null)
                {
                    ritorno = new Tuple<string, string>(Client.GetSessionID(), documento.DateiNr);
                }
            }
            catch { }

            return ritorno;
        }

        /// <summary>
        /// Ritorna la lista di dipendenti di Velvoto da scegliere per ogni attività
        /// </summary>
        /// <param name="soloCRM">TRUE se bisogna far vedere solo i dipendenti abilitati</param>
        /// <returns>Restituisce la lista dei dipendenti</returns>
        public static async Task<List<PROMitarbeiter>> GetDipendenti(bool soloCRM = false, bool dettagliato = false)
        {
            List<PROMitarbeiter> ritorno = null;
            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 10;
                }
                else
                {
                    dep = null;
                }
                ritorno = await AuthAction(async () => await Client.PROMitarbeiterAllAsync(dep: dep));
            }
            catch { }

            // & evaluates both sides, which is harmless here because both are plain bools.
            // Filtering happens only when the list arrived.
            if ((ritorno != null) & (soloCRM))
            {
                // Only employees whose Z_AttivoPerCRMHP is explicitly true are kept, and null
                // counts as not enabled.
                ritorno = ritorno.Where(x => x.Z_AttivoPerCRMHP != null && x.Z_AttivoPerCRMHP == true).ToList();
            }
            return ritorno;
        }

        /// <summary>
        /// Ritorna la lista di rappresentanti di Velvoto da scegliere per ogni attività
        /// </summary>
        /// <returns>Restituisce la lista dei rappresentanti</returns>
        public static async Task<List<Vertreter>> GetRappresentanti(bool dettagliato = false)
        {
            List<Vertreter> ritorno = null;
            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 10;
                }
                else
                {
                    dep = null;
                }
                ritorno = await AuthAction(async () => await Client.VertreterAllAsync(dep: dep));
            }
            catch { }
            return ritorno;
        }

        /// <summary>
        /// Imposta il dato nella tabella custom
        /// </summary>
        /// <param name="NomeTabella">Nome dell'user table dove salvare i dati</param>
        /// <param name="Valore">Valore da memorizzare nell'user table</param>
        /// <returns>Restituisce TRUE se il dato e' stato inserito correttamente</returns>
        public static async Task<bool> SetValoriTabellaCustom(string NomeTabella = "", object Valore = null)
        {
            bool ritorno = false;
            if (!string.IsNullOrWhiteSpace(NomeTabella) && Valore != null)
            {
                try
                {
                    // The value always goes into the Bezeichnung column, so only single-column
                    // custom rows can be written this way.
                    var body = new Dictionary<string, object>() { { "Bezeichnung", Valore } };

                    ritorno = await AuthAction(async () =>
                    {
                        bool returnValue = false;
                        // Any exception from the POST, a 401 included, is turned into false here.
                        // AuthAction therefore sees no exception, and no re-login follows.
                        try
                        {
                            await Client.ZusatztabellePOSTAsync(NomeTabella, body);
                            returnValue = true;
                        }
                        catch
                        {
                            returnValue = false;
                        }
                        return returnValue;
                    });
                }
                catch { }
            }
            return ritorno;
        }

        /// <summary>
        /// Recupera il dato della tabella userTable specifica
        /// </summary>
        /// <param name="NomeTabella">Nome dell'user table dove prevelare il dato memorizzato</param>
        /// <param name="dettagliato">Impostare a false per prelevare solo Bezeichnung, altrimenti impostare il parametro a true</param>
        /// <param name="filter">Filtro del db usato nella where</param>
        /// <returns>Restituisce il dato prelevato dalla tabella</returns>
        public static async Task<ICollection<IDictionary<string, object>>> GetValoriTabellaCustom(string NomeTabella = "", bool dettagliato = false, string filter = null)
        {
            ICollection<IDictionary<string, object>> ritorno = null;
            try
            {
                int? dep;
                if (dettagliato)
                {
                    dep = 10;
                }
                else
                {
                    dep = null;
                }
                // At most 500 rows are read, and dettagliato passes dep 10. An empty table name is
                // passed on as is.
                ritorno = await AuthAction(async () => await Client.ZusatztabelleAllAsync(NomeTabella, filter, limit: 500, dep: dep));
            }
            catch { ritorno = null; }
            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_GenStatoTrattativa, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_GenStatoTrattativa>> GetValoriZUS_GenStatoTrattativa()
        {
            var valori = await GetValoriTabellaCustom("ZUS_GenStatoTrattativa");
            if (valori != null)
            {
                try
                {
                    // A JSON round trip maps the loose dictionary rows onto the typed model. A
                    // mapping error returns null, the same as a failed read.
                    return JsonConvert.DeserializeObject<List<ZUS_GenStatoTrattativa>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_GenStatoConoscenza, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_GenStatoConoscenza>> GetValoriZUS_GenStatoConoscenza()
        {
            var valori = await GetValoriTabellaCustom("ZUS_GenStatoConoscenza");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_GenStatoConoscenza>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Aggiunge il valore nella tabella del gestionale specificato
        /// </summary>
        /// <returns>Restituisce TRUE se il valore e' stato inserito correttamente</returns>
        public static async Task<bool> AddNewSWUsato(dynamic tipoGestionale, string nome)
        {
            // tipoGestionale is dynamic, so a missing NomeTabella fails only at runtime, not at
            // compile time.
            return await SetValoriTabellaCustom(tipoGestionale.NomeTabella, nome);
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_GENOrigContatto, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_GENOrigContatto>> GetValoriZUS_GENOrigContatto()
        {
            var valori = await GetValoriTabellaCustom("ZUS_GENOrigContatto");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_GENOrigContatto>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWFatturazione, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWFatturazione>> GetValoriZUS_SWFatturazione()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWFatturazione");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWFatturazione>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWContabile, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWContabile>> GetValoriZUS_SWContabile()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWContabile");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWContabile>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWSalari, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWSalari>> GetValoriZUS_SWSalari()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWSalari");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWSalari>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWPresenze, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWPresenze>> GetValoriZUS_SWPresenze()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWPresenze");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWPresenze>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWCommesse, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWCommesse>> GetValoriZUS_SWCommesse()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWCommesse");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWCommesse>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_SWEServices, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_SWEServices>> GetValoriZUS_SWEServices()
        {
            var valori = await GetValoriTabellaCustom("ZUS_SWEServices");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_SWEServices>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_APPIndirizzi, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_APPIndirizzi>> GetValoriAPPIndirizzi(bool soloVendita = true)
        {
            List<ZUS_APPIndirizzi> ritorno = null;
            var valori = await GetValoriTabellaCustom("ZUS_APPIndirizzi");
            if (valori != null)
            {
                try
                {
                    ritorno = JsonConvert.DeserializeObject<List<ZUS_APPIndirizzi>>(JsonConvert.SerializeObject(valori));
                }
                catch { }

                // soloVendita keeps only entries with ID 1000 or above. The filter runs only when
                // deserialization produced rows.
                if (soloVendita && ritorno != null && ritorno.Count > 0)
                {
                    ritorno = ritorno.Where(x => x.ID >= 1000).ToList();
                }
            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_APPIndirizziVerso, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_APPIndirizziVerso>> GetValoriAPPIndirizziVerso()
        {
            var valori = await GetValoriTabellaCustom("ZUS_APPIndirizziVerso");
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_APPIndirizziVerso>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }

            return null;
        }

        /// <summary>
        /// Restituisce la lista dei valori della tabella ZUS_APPIndirizziRaggrNot, se ce ne sono disponibili
        /// </summary>
        public static async Task<List<ZUS_APPIndirizziRaggrNot>> GetValoriZUS_APPIndirizziRaggrNot(bool ignoraCancellati = true)
        {
            List<ZUS_APPIndirizziRaggrNot> ritorno = null;
            var valori = await GetValoriTabellaCustom("ZUS_APPIndirizziRaggrNot");
            if (valori != null)
            {
                try
                {
                    ritorno = JsonConvert.DeserializeObject<List<ZUS_APPIndirizziRaggrNot>>(JsonConvert.SerializeObject(valori));
                }
                catch { }

                if (ignoraCancellati && ritorno != null && ritorno.Count > 0)
                {
                    // Rows marked Cancellato are dropped unless ignoraCancellati is false.
                    ritorno = ritorno.Where(x => !x.Cancellato).ToList();
                }
            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce i dati della licenza specificata
        /// </summary>
        public static async Task<ZUS_LicApp> GetLicenza(string chiaveLicenza)
        {
            ZUS_LicApp ritorno = null;
            // The key is placed between single quotes as given, without going through
            // ValoreFiltro.
            string filter = "ChiaveLicenza=='" + chiaveLicenza + "'";
            var valori = await GetValoriTabellaCustom("ZUS_LicApp", false, filter);
            if (valori != null)
            {
                try
                {
                    var list = JsonConvert.DeserializeObject<List<ZUS_LicApp>>(JsonConvert.SerializeObject(valori));
                    if (list != null && list.Count > 0)
                    {
                        // Only the first matching licence row is used.
                        ritorno = list.FirstOrDefault();
                    }
                }
                catch { }
            }

            return ritorno;
        }

        /// <summary>
        /// Restituisce la lista dei dispositivi registrati per la licenza specificata
        /// </summary>
        /// <param name="idLicenza">ID della licenza da cercare</param>
        public static async Task<List<ZUS_LicAppCtrl>> GetDispositiviLicenza(string idLicenza)
        {
            List<ZUS_LicAppCtrl> ritorno = null;
            string filter = "IDChiaveLicenza=='" + idLicenza + "'";
            var valori = await GetValoriTabellaCustom("ZUS_LicAppCtrl", false, filter);
            if (valori != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<ZUS_LicAppCtrl>>(JsonConvert.SerializeObject(valori));
                }
                catch { }
            }

            return ritorno;
        }

        /// <summary>
        /// Inserisce il dispositivo con la licenza richiesta
        /// </summary>
        /// <param name="toInsert">il dipositivo da inserire</param>
        public static async Task<ZUS_LicAppCtrl> InsertDispositiviLicenza(ZUS_LicAppCtrl toInsert)
        {
            ZUS_LicAppCtrl ritorno = null;
            if (toInsert != null)
            {
                var elementiInsert = Client.ObjectToIDicionary(toInsert);
                // ID is removed so that the new row gets its ID from the server.
                if (elementiInsert.ContainsKey("ID"))
                {
                    elementiInsert.Remove("ID");
                }
                try
                {
                    // The POST runs outside AuthAction, so a 401 here is not retried and the catch
                    // below returns null.
                    await Client.ZusatztabellePOSTAsync("ZUS_LicAppCtrl", elementiInsert);
                    var ret = await GetDispositiviLicenza(toInsert.IDChiaveLicenza + "");
                    if (ret != null && ret.Count > 0)
                    {
                        // The row is picked by device id among all devices of the licence. If the
                        // device appears more than once, the first one returned wins.
                        ritorno = ret.FirstOrDefault(x => x.IDDispositivo == toInsert.IDDispositivo);
                    }
                }
                catch (Exception)
                {

                }
            }
            return ritorno;
        }

        /// <summary>
        /// Aggiorna il dispositivo con la licenza richiesta
        /// </summary>
        /// <param name="toUpdate">il dipositivo da aggiornare</param>
        public static async Task<ZUS_LicAppCtrl> UpdateDispositiviLicenza(ZUS_LicAppCtrl toUpdate)
        {
            ZUS_LicAppCtrl ritorno = null;
            if (toUpdate != null)
            {
                var elementiUpdate = Client.ObjectToIDicionary(toUpdate);
                try
                {
                    // The row is addressed by its ID as text, and the full object, ID included, is
                    // sent as the new values.
                    await Client.ZusatztabellePUTAsync("ZUS_LicAppCtrl", "" + toUpdate.ID, elementiUpdate);
                    var ret = await GetDispositiviLicenza(toUpdate.IDChiaveLicenza + "");
                    if (ret != null && ret.Count > 0)
                    {
                        ritorno = ret.FirstOrDefault(x => x.IDDispositivo == toUpdate.IDDispositivo);
                    }
                }
                catch (Exception)
                {

                }
            }
            return ritorno;
        }

        /// <summary>
        /// Fills the shared lookup caches. It must run after login and before SetReferenzeNotizia,
        /// which reads these lists. Each failed load leaves its cache null instead of throwing.
        /// </summary>
        public static async Task InitValoriTabelle()
        {
            // soloCRM true restricts the cache to CRM-enabled employees, which SetReferenzeNotizia
            // relies on when it resolves note authors.
            VelvotoValoriTabelle.Dipendenti = await GetDipendenti(true, false);
            if (VelvotoValoriTabelle.Dipendenti != null)
            {
                VelvotoValoriTabelle.Dipendenti = VelvotoValoriTabelle.Dipendenti.OrderBy(x => x.Name).ToList();
                // Each cache is sorted by name and then gets a blank entry with id 0 at index 0.
                // Lookups of a zero reference hit that entry, and it acts as the no-selection
                // choice.
                VelvotoValoriTabelle.Dipendenti.Insert(0, new PROMitarbeiter() { MitarbeiterNr = 0, Name = "" });
            }

            //CARICO I VALORI DAI GESTIONALI DELLE VARIE CARATTERISTICHE - INIZIO
            VelvotoValoriTabelle.StatiTrattativa = await GetValoriZUS_GenStatoTrattativa();
            if (VelvotoValoriTabelle.StatiTrattativa != null)
            {
                VelvotoValoriTabelle.StatiTrattativa = VelvotoValoriTabelle.StatiTrattativa.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.StatiTrattativa.Insert(0, new ZUS_GenStatoTrattativa() { Bezeichnung = "", ID = 0 });
            }

            VelvotoValoriTabelle.OriginiContatto = await GetValoriZUS_GENOrigContatto();
            if (VelvotoValoriTabelle.OriginiContatto != null)
            {
                VelvotoValoriTabelle.OriginiContatto = VelvotoValoriTabelle.OriginiContatto.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.OriginiContatto.Insert(0, new ZUS_GENOrigContatto() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.StatiConoscenza = await GetValoriZUS_GenStatoConoscenza();
            if (VelvotoValoriTabelle.StatiConoscenza != null)
            {
                VelvotoValoriTabelle.StatiConoscenza = VelvotoValoriTabelle.StatiConoscenza.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.StatiConoscenza.Insert(0, new ZUS_GenStatoConoscenza() { ID = 0, Bezeichnung = "" });
            }
            //CARICO I VALORI DAI GESTIONALI DELLE VARIE CARATTERISTICHE - FINE

            //CARICO I VALORI DAI GESTIONALI DELLE VARIE CARATTERISTICHE SOFTWARE - INIZIO
            VelvotoValoriTabelle.SWFatturazione = await GetValoriZUS_SWFatturazione();
            if (VelvotoValoriTabelle.SWFatturazione != null)
            {
                VelvotoValoriTabelle.SWFatturazione = VelvotoValoriTabelle.SWFatturazione.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWFatturazione.Insert(0, new ZUS_SWFatturazione() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.SWContabile = await GetValoriZUS_SWContabile();
            if (VelvotoValoriTabelle.SWContabile != null)
            {
                VelvotoValoriTabelle.SWContabile = VelvotoValoriTabelle.SWContabile.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWContabile.Insert(0, new ZUS_SWContabile() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.SWSalari = await GetValoriZUS_SWSalari();
            if (VelvotoValoriTabelle.SWSalari != null)
            {
                VelvotoValoriTabelle.SWSalari = VelvotoValoriTabelle.SWSalari.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWSalari.Insert(0, new ZUS_SWSalari() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.SWPresenze = await GetValoriZUS_SWPresenze();
            if (VelvotoValoriTabelle.SWPresenze != null)
            {
                VelvotoValoriTabelle.SWPresenze = VelvotoValoriTabelle.SWPresenze.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWPresenze.Insert(0, new ZUS_SWPresenze() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.SWCommesse = await GetValoriZUS_SWCommesse();
            if (VelvotoValoriTabelle.SWCommesse != null)
            {
                VelvotoValoriTabelle.SWCommesse = VelvotoValoriTabelle.SWCommesse.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWCommesse.Insert(0, new ZUS_SWCommesse() { ID = 0, Bezeichnung = "" });
            }

            VelvotoValoriTabelle.SWEServices = await GetValoriZUS_SWEServices();
            if (VelvotoValoriTabelle.SWEServices != null)
            {
                VelvotoValoriTabelle.SWEServices = VelvotoValoriTabelle.SWEServices.OrderBy(x => x.Bezeichnung).ToList();
                VelvotoValoriTabelle.SWEServices.Insert(0, new ZUS_SWEServices() { ID = 0, Bezeichnung = "" });
            }
            //CARICO I VALORI DAI GESTIONALI DELLE VARIE CARATTERISTICHE SOFTWARE - FINE

            //CARICO I RAPPRESENTANTI
            VelvotoValoriTabelle.Rappresentanti = await GetRappresentanti(false);
            if (VelvotoValoriTabelle.Rappresentanti != null)
            {
                // Representatives keep the server order. Only the blank entry is added, with
                // VertreterNr "".
                VelvotoValoriTabelle.Rappresentanti.Insert(0, new Vertreter() { VertreterNr = "", Name = "" });
            }

            //CARICO I GRUPPI DALLE NOTIZIE E I GRUPPI VERSO
            VelvotoValoriTabelle.APPIndirizzi = await GetValoriAPPIndirizzi();
            // The blank entry is added after the ID 1000 filter of GetValoriAPPIndirizzi, so it
            // survives that filter.
            VelvotoValoriTabelle.APPIndirizzi?.Insert(0, new ZUS_APPIndirizzi() { ID = 0, Bezeichnung = "" });
            VelvotoValoriTabelle.APPIndirizziVerso = await GetValoriAPPIndirizziVerso();
            VelvotoValoriTabelle.APPIndirizziVerso?.Insert(0, new ZUS_APPIndirizziVerso() { ID = 0, Bezeichnung = "" });
            VelvotoValoriTabelle.APPIndirizziRaggrNot = await GetValoriZUS_APPIndirizziRaggrNot();
            VelvotoValoriTabelle.APPIndirizziRaggrNot?.Insert(0, new ZUS_APPIndirizziRaggrNot() { ID = 0, Bezeichnung = "" });

            // Salutations and letter headings are cached as the server returns them, with no blank
            // entry.
            VelvotoValoriTabelle.Vocativi = await GetVocativi();
            VelvotoValoriTabelle.Intestazioni = await GetIntestazioni();
        }
        #endregion
    }
}
