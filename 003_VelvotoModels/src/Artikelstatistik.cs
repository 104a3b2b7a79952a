/*
 * Artikelstatistik holds one statistics row for an Artikel as a flat JSON shape on top of
 * DefaulModel. Quantities and the price are doubles, related records such as Adresse, Auftrag,
 * Bestellung, Charge, Dokument and Lagerort are nested objects, and a few fields are texts. Every
 * property maps to the JSON key of its own name, none is required, and nulls are skipped on both
 * write and read, so a row can carry any subset of its links. Numeric fields can't be null, so
 * they are always written and read back as 0 when absent.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikelstatistik Class
    public class Artikelstatistik: DefaulModel
    {
        #region Eigenschaften
		/// <summary>
		/// ArtikelstatistikNr reads as 0 when the key is absent, which cannot be told apart from an
		/// explicit 0.
		/// </summary>
		[JsonProperty("ArtikelstatistikNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public int ArtikelstatistikNr { get; set; }
		
		[JsonProperty("Adresse",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Adresse { get; set; }
		
		[JsonProperty("Artikel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Artikel { get; set; }
		
		[JsonProperty("Auftrag",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Auftrag Auftrag { get; set; }
		
		/// <summary>
		/// Beleg is limited to 100 characters by StringLength, a rule that only a DataAnnotations
		/// validator enforces.
		/// </summary>
		[JsonProperty("Beleg",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		public string Beleg { get; set; }
		
		[JsonProperty("Bemerkung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bemerkung { get; set; }
		
		[JsonProperty("Bestellung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Bestellung Bestellung { get; set; }
		
		[JsonProperty("Charge",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Charge Charge { get; set; }
		
		/// <summary>
		/// Datum is a plain string and nothing here parses it, so any format the source sends is
		/// kept as is.
		/// </summary>
		[JsonProperty("Datum",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Datum { get; set; }
		
		/// <summary>
		/// Dim1, Dim2 and Dim3 are three separate doubles, each 0 unless the JSON supplies a value.
		/// </summary>
		[JsonProperty("Dim1",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double Dim1 { get; set; }
		
		[JsonProperty("Dim2",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double Dim2 { get; set; }
		
		[JsonProperty("Dim3",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double Dim3 { get; set; }
		
		[JsonProperty("Dokument",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Dokument Dokument { get; set; }
		
		[JsonProperty("Einheit",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Einheit Einheit { get; set; }
		
		/// <summary>
		/// EinheitRechnung uses the same Einheit type as Einheit under a different key, so one row
		/// can carry two units that are set independently.
		/// </summary>
		[JsonProperty("EinheitRechnung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Einheit EinheitRechnung { get; set; }
		
		[JsonProperty("Lagerort",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Lagerort Lagerort { get; set; }
		
		[JsonProperty("Lagerplatz",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Lagerplatz Lagerplatz { get; set; }
		
		/// <summary>
		/// MengeAus, MengeEin and MengeVerr are separate doubles; nothing in this class relates
		/// them or computes one from another.
		/// </summary>
		[JsonProperty("MengeAus",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double MengeAus { get; set; }
		
		[JsonProperty("MengeEin",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double MengeEin { get; set; }
		
		[JsonProperty("MengeVerr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double MengeVerr { get; set; }
		
		[JsonProperty("Installation",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Installation Installation { get; set; }
		
		/// <summary>
		/// Preis is a double without a currency of its own; Waehrung further down is the only
		/// currency link in the row.
		/// </summary>
		[JsonProperty("Preis",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double Preis { get; set; }
		
		[JsonProperty("Rahmenvertrag",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Rahmenvertrag Rahmenvertrag { get; set; }
		
		[JsonProperty("SerieNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		public string SerieNr { get; set; }
		
		/// <summary>
		/// Typ is capped at one character by StringLength, but a longer value still deserializes
		/// because the limit is validation-only.
		/// </summary>
		[JsonProperty("Typ",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(1)]
		public string Typ { get; set; }
		
		[JsonProperty("Waehrung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Waehrung Waehrung { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikelstatistik(){
		}
		#endregion
    }
}
