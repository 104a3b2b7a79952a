/*
 * Describes one price entry as auto-properties for Newtonsoft.Json and, unlike the other models
 * here, declares no base class. Every property is optional when reading and left out when null on
 * writing, so only Bezeichnung, Preisstaffel, Waehrung and Zusatzartikel can vanish from the JSON.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preis2
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisstaffel Preisstaffel { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Preiscode { get; set; }

        /// <summary>
        /// StaffelVon and StaffelBis are unchecked doubles; nothing here requires StaffelVon to be
        /// at most StaffelBis.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StaffelVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StaffelBis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Wert { get; set; }

        /// <summary>
        /// InProzent and IstRabatt are flags stored beside Wert; the class itself never applies
        /// Wert as a percentage or discount.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool InProzent { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstRabatt { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Preis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Zusatzartikel { get; set; }
    }
}
