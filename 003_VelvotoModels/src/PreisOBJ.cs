/*
 * Carries one price or discount line. It holds a label, a price scale and code, a quantity range,
 * a value with flags for percentage and discount, the resulting price, a currency, an additional
 * item and a price type. Unlike the other models here it does not derive from DefaulModel, so it
 * inherits nothing from that class. Null references are omitted when writing, while numbers and
 * flags are always written.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class PreisOBJ
    {
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Preisstaffel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisstaffel Preisstaffel { get; set; }

        [JsonProperty("Preiscode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Preiscode { get; set; }

        /// <summary>
        /// StaffelVon and StaffelBis are doubles with no check that the first is below the second.
        /// Both read as 0 when missing.
        /// </summary>
        [JsonProperty("StaffelVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StaffelVon { get; set; }

        [JsonProperty("StaffelBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StaffelBis { get; set; }

        [JsonProperty("Wert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Wert { get; set; }

        /// <summary>
        /// Wert, InProzent and IstRabatt are stored exactly as given. Nothing in this class derives
        /// Preis from them, so whoever fills the object must set them consistently.
        /// </summary>
        [JsonProperty("InProzent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool InProzent { get; set; }

        [JsonProperty("IstRabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstRabatt { get; set; }

        [JsonProperty("Preis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Preis { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty("Zusatzartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Zusatzartikel { get; set; }

        [JsonProperty("Assortiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Assortiert { get; set; }

        [JsonProperty("PreisTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PreisTyp PreisTyp { get; set; }
    }
}
