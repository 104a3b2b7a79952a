using Velvoto.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvaLix.Velvoto.Models
{
	/// <summary>
	/// Holds one address's lists. Each list is null until it is filled, and the Has properties
	/// treat null and empty the same way.
	/// </summary>
	public class DocumentiIndirizzo
	{
		/// <summary>
		/// Corrispondenza dell'azienda verso il cliente
		/// </summary>
		public List<Brief> Corrispondenza { get; set; }
		/// <summary>
		/// Lista dei ticket aperti dal cliente
		/// </summary>
		public List<Serviceauftrag> Ticket { get; set; }
		/// <summary>
		/// Lista delle newsletter ricevute dal cliente
		/// </summary>
		public List<Newsletter> NewsLetter { get; set; }
		/// <summary>
		/// Tutti i documenti presenti in Velvoto
		/// </summary>
		public List<Dokument> Documenti { get; set; }
		/// <summary>
		/// Lista di tutti gli allegati
		/// </summary>
		public List<Adressdokument> Allegati { get; set; }

		#region Bool
		/// <summary>
		/// Verifica che ci siano elementi nella lista corrispondenza
		/// </summary>
		public bool HasCorrispondenza
		{
			get
			{
				return (Corrispondenza != null && Corrispondenza.Count > 0);
			}
		}

		/// <summary>
		/// Verifica che ci siano elementi nella lista dei ticket
		/// </summary>
		public bool HasTicket
		{
			get
			{
				return (Ticket != null && Ticket.Count > 0);
			}
		}

		/// <summary>
		/// Verifica che ci siano elementi nella lista delle newsletter
		/// </summary>
		public bool HasNewsLetter
		{
			get
			{
				return (NewsLetter != null && NewsLetter.Count > 0);
			}
		}

		/// <summary>
		/// Verifica che ci siano elementi nella lista dei documenti
		/// </summary>
		public bool HasDocumenti
		{
			get
			{
				return (Documenti != null && Documenti.Count > 0);
			}
		}

		/// <summary>
		/// Verifica che ci siano elementi nella lista dei allegati
		/// </summary>
		public bool HasAllegati
		{
			get
			{
				return (Allegati != null && Allegati.Count > 0);
			}
		}

		/// <summary>
		/// Resituisce se almeno una delle proprietà elenchi la parametro ha valori
		/// </summary>
		public bool HasValue
		{
			get
			{
				// True as soon as any one list has at least one element.
				return (HasCorrispondenza == true || HasTicket == true || HasNewsLetter == true || HasDocumenti == true || HasAllegati == true);
			}
		}
		#endregion

		/// <summary>
		/// Popola i campi di questa istanza
		/// </summary>
		/// <param name="indirizzoPadre">Indirizzo per il quale andare a recuperare i dati</param>
		/// <returns></returns>
		public async Task PopolaLista(Adresse indirizzoPadre)
		{
			await PopolaLista(this, indirizzoPadre);
		}

		/// <summary>
		/// Popola i campi passati nel parametro documentiIndirizzo
		/// </summary>
		/// <param name="documentiIndirizzo">Elenco di documenti per l'indirizzo passato nel secondo parametro</param>
		/// <param name="indirizzoPadre">Indirizzo per il quale andare a recuperare i dati</param>
		public async static Task PopolaLista(DocumentiIndirizzo documentiIndirizzo, Adresse indirizzoPadre)
		{
			// With a null target or a null address nothing is fetched and the instance is left
			// unchanged.
			if (documentiIndirizzo != null && indirizzoPadre != null)
			{
				List<Dokument> dokument = await VelvotoApi.GetDocumentiDocumenti(indirizzoPadre.AdressNr);
				// A null result keeps the list that was already there instead of clearing it, so
				// an old list can remain after a failed fetch.
				if (dokument != null)
					documentiIndirizzo.Documenti = dokument;

				// Only the documents and the attachments are loaded here. The correspondence,
				// ticket and newsletter lists are never set by this method.
				List<Adressdokument> dokumentDiIndirizzo = await VelvotoApi.GetDocumentiAllegatiIndirizzo(indirizzoPadre.AdressNr);
				if (dokumentDiIndirizzo != null)
					documentiIndirizzo.Allegati = dokumentDiIndirizzo;
			}
		}
	}
}
