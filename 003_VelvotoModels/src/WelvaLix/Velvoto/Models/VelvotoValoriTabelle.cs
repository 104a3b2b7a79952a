using Velvoto.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WelvaLix.Velvoto.Models
{
	/// <summary>
	/// Shared static cache of lookup tables, filled from outside and read by every caller in the
	/// process.
	/// </summary>
	public static class VelvotoValoriTabelle
	{
		/// <summary>
		/// Lista degli imballaggi
		/// </summary>
		public static List<Artikel> GARSARIA_Imballaggi { get; set; }

		/// <summary>
		/// Tipi di prodotto/catgeorie prodotto
		/// </summary>
		public static List<Artikelgruppe> GARSARIA_CategorieProdotto { get; set; }

		/// <summary>
		/// Unità di misura
		/// </summary>
		public static List<Einheit> GARSARIA_UnitaMisura { get; set; }

		/// <summary>
		/// Giorni festivi
		/// </summary>
		public static List<Feiertag> GARSARIA_GiorniFestivi { get; set; }

		/// <summary>
		/// Parametri giorni festivi
		/// </summary>
		public static ZUS_ParametriDate GARSARIA_ParametriDate { get; set; }

		/// <summary>
		/// Gruppi aziende/indirizzi
		/// </summary>
		public static List<Adressgruppe> PXAPP_GruppiIndirizzo { get; set; }

		/// <summary>
		/// Raggruppa gli elementi per classe
		/// </summary>
		public static List<IGrouping<string, Adressgruppe>> PXAPP_GruppiIndirizzoPerClassi
		{
			// Regrouped on every read, so each access gives a new list that follows the current
			// PXAPP_GruppiIndirizzo.
			get
			{
				// Address groups whose class is null or whitespace are gathered under the "Senza
				// classe" key. This returns null while the group list has not been loaded.
				return PXAPP_GruppiIndirizzo?.GroupBy(x => string.IsNullOrWhiteSpace(x?.Klasse) ? "Senza classe" : x?.Klasse).ToList();
			}
		}

		/// <summary>
		/// Funzioni contatti
		/// </summary>
		public static List<Kontakttyp> PXAPP_FunzioniContatti { get; set; }

		/// <summary>
		/// Tipi documento velvoto
		/// </summary>
		public static List<Dokumenttyp> PXAPP_TipiDocumento { get; set; }

		/// <summary>
		/// Dipendenti velvoto
		/// </summary>
		public static List<PROMitarbeiter> Dipendenti { get; set; }
		/// <summary>
		/// Stati di trattativa CRM
		/// </summary>
		public static List<ZUS_GenStatoTrattativa> StatiTrattativa { get; set; }
		/// <summary>
		/// Stati di conoscenza CRM
		/// </summary>
		public static List<ZUS_GenStatoConoscenza> StatiConoscenza { get; set; }
		/// <summary>
		/// Origini del contatto CRM
		/// </summary>
		public static List<ZUS_GENOrigContatto> OriginiContatto { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWFatturazione> SWFatturazione { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWContabile> SWContabile { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWSalari> SWSalari { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWPresenze> SWPresenze { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWCommesse> SWCommesse { get; set; }
		/// <summary>
		/// Valori da utilizzare nei campi di tipo select nella creazione di nuovi indirizzi
		/// </summary>
		public static List<ZUS_SWEServices> SWEServices { get; set; }
		/// <summary>
		/// Lista dei venditori
		/// </summary>
		public static List<Vertreter> Rappresentanti { get; set; }
		/// <summary>
		/// Tabella IndirizzziCRM_Collaboratore
		/// </summary>
		public static List<ZUS_APPIndirizzi> APPIndirizzi { get; set; }
		/// <summary>
		/// Tabella con gli indirizzi verso cui è possibile effettuare richieste
		/// </summary>
		public static List<ZUS_APPIndirizziVerso> APPIndirizziVerso { get; set; }
		/// <summary>
		/// Tabella delle note/motivazioni di raggruppamento
		/// </summary>
		public static List<ZUS_APPIndirizziRaggrNot> APPIndirizziRaggrNot { get; set; }
		/// <summary>
		/// Tabella Vocativo
		/// </summary>
		public static List<AnredeOBJ> Vocativi { get; set; }
		/// <summary>
		/// Tabella Intestazione
		/// </summary>
		public static List<BriefanredeOBJ> Intestazioni { get; set; }
		/// <summary>
		/// Aggiunge un nuovo valore all'elenco
		/// </summary>
		/// <param name="valore">Nuovo valore</param>
		/// <param name="tipoValore">Tipo di valore</param>
		/// <returns></returns>
		public static async Task AggiungiValore(string valore, ZUS_Base tipoValore)
		{
			//Aggiungo il nuovo valore
			if (await VelvotoApi.AddNewSWUsato(tipoValore, valore))
			{
				//Leggo l'ultimo valore della tabella passata e lo aggiungo all'elenco
				switch (tipoValore.NomeTabella)
				{
					// The new row is taken to be the last one the table returns, so the table's
					// order must end with the newest value.
					case "ZUS_SWFatturazione":
						ZUS_SWFatturazione fatturazione = (await VelvotoApi.GetValoriZUS_SWFatturazione())?.LastOrDefault();
						if (fatturazione != null)
							SWFatturazione.Add(fatturazione);
						break;
					case "ZUS_SWContabile":
						ZUS_SWContabile contabile = (await VelvotoApi.GetValoriZUS_SWContabile())?.LastOrDefault();
						if (contabile != null)
							SWContabile.Add(contabile);
						break;
					case "ZUS_SWSalari":
						ZUS_SWSalari salari = (await VelvotoApi.GetValoriZUS_SWSalari())?.LastOrDefault();
						if (salari != null)
							SWSalari.Add(salari);
						break;
					case "ZUS_SWPresenze":
						ZUS_SWPresenze presenze = (await VelvotoApi.GetValoriZUS_SWPresenze())?.LastOrDefault();
						if (presenze != null)
							SWPresenze.Add(presenze);
						break;
					case "ZUS_SWCommesse":
						ZUS_SWCommesse commesse = (await VelvotoApi.GetValoriZUS_SWCommesse())?.LastOrDefault();
						if (commesse != null)
							SWCommesse.Add(commesse);
						break;
					case "ZUS_SWEServices":
						ZUS_SWEServices eServices = (await VelvotoApi.GetValoriZUS_SWEServices())?.LastOrDefault();
						if (eServices != null)
							SWEServices.Add(eServices);
						break;
					// An unknown table name adds nothing to the cache, although the value has
					// already been saved.
					default:
						break;
				}
			}
		}
	}
}
