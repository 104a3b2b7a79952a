/*
 * A scale entry. It carries text and int keys for an article type and an address type; references
 * to an Assortierung, an Auftrag, a Preisberechnungsformel, a Preistyp, a Waehrung and a
 * Zusatzartikel; a validity window; a starting quantity MengeVon; a numeric Wert; and several bool
 * switches. The type interprets none of them, and turning them into a price is left to the code
 * that uses it. Every bool and number is always serialized, as false or 0 when absent, while null
 * references and strings are dropped.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preisstaffel : DefaulModel
    {
        /// <summary>
        /// The key is text of up to 40 characters. StringLength is checked only under
        /// DataAnnotations validation, so a longer value still passes through JSON unchanged.
        /// </summary>
        [JsonProperty("PreisstaffelNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string PreisstaffelNr { get; set; }
        /// <summary>
        /// This text key sits beside the int Artikeltyp below, and nothing keeps the two in
        /// agreement.
        /// </summary>
        [JsonProperty("ArtikeltypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string ArtikeltypNr { get; set; }
        [JsonProperty("Artikeltyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Artikeltyp { get; set; }
        [JsonProperty("Assortierung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Assortierung Assortierung { get; set; }
        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        /// <summary>
        /// Four independent bools. Nothing here stops several of them from being set at once, so
        /// code that reads them must decide which takes precedence.
        /// </summary>
        [JsonProperty("MengeAbDokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool MengeAbDokument { get; set; }
        [JsonProperty("MengeVerrAbDokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool MengeVerrAbDokument { get; set; }
        [JsonProperty("PreisAbDokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PreisAbDokument { get; set; }
        [JsonProperty("TotalAbDokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool TotalAbDokument { get; set; }
        [JsonProperty("Preisberechnungsformel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisberechnungsformel Preisberechnungsformel { get; set; }
        [JsonProperty("GueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }
        [JsonProperty("GueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }
        /// <summary>
        /// Unlike the other string keys in this type, AdresstypNr has no StringLength attribute, so
        /// validation places no limit on its length.
        /// </summary>
        [JsonProperty("AdresstypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AdresstypNr { get; set; }
        [JsonProperty("Adresstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Adresstyp { get; set; }
        /// <summary>
        /// Only a lower quantity bound is stored; the type has no field for an upper bound.
        /// </summary>
        [JsonProperty("MengeVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVon { get; set; }
        [JsonProperty("Pauschale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Pauschale { get; set; }
        [JsonProperty("Preistyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preistyp Preistyp { get; set; }
        /// <summary>
        /// Prozent is a bool flag here, while Position4.Prozent holds a percentage as a double.
        /// </summary>
        [JsonProperty("Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Prozent { get; set; }
        [JsonProperty("Rabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Rabatt { get; set; }
        [JsonProperty("Verkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verkauf { get; set; }
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
        /// <summary>
        /// The type links Wert to none of the flags. It is a plain double that reads as 0 when
        /// absent.
        /// </summary>
        [JsonProperty("Wert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Wert { get; set; }
        [JsonProperty("Zusatzartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Zusatzartikel { get; set; }
    }
}
