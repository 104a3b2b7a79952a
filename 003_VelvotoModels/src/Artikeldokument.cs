/*
 * Artikeldokument holds one document record for an Artikel as a flat JSON shape on top of
 * DefaulModel. It has an int key, an Artikel link, several texts and one bool. Each property maps
 * to the JSON key of its own name, and none is required. Nulls are skipped on write and on read,
 * so absent keys leave the defaults in place.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikeldokument Class
    public class Artikeldokument: DefaulModel
    {
        #region Eigenschaften
		[JsonProperty("ArtikeldokumentNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public int ArtikeldokumentNr { get; set; }
		
		[JsonProperty("Artikel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Artikel { get; set; }
		
		[JsonProperty("Bemerkungen",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bemerkungen { get; set; }
		
		/// <summary>
		/// The StringLength limits on this class (100, 255, 240 and 255) are checked only by a
		/// DataAnnotations validator, not during JSON reading or writing.
		/// </summary>
		[JsonProperty("Bezeichnung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		public string Bezeichnung { get; set; }
		
		[JsonProperty("DateiNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string DateiNr { get; set; }
		
		/// <summary>
		/// Datum is held as a plain string, so this class does no date parsing or format check; the
		/// text passes through as received.
		/// </summary>
		[JsonProperty("Datum",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Datum { get; set; }
		
		[JsonProperty("Dokumentgruppe",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(240)]
		public string Dokumentgruppe { get; set; }
		
		/// <summary>
		/// Drucken is a bool, so it is always written and reads as false when the key is missing.
		/// </summary>
		[JsonProperty("Drucken",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Drucken { get; set; }
		
		[JsonProperty("Modul",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Modul { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikeldokument(){
		}
		#endregion
    }
}
