/*
 * Links an Artikel to a Lagerort and a Lagerplatz and stores a purchase value, a factor with a
 * FaktorFix flag, five sale values and a Waehrung. Nothing is computed here: the type only stores
 * these values and serializes them through Newtonsoft.Json, and null references are dropped on
 * output.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Lagerort2 : DefaulModel
    {
        [JsonProperty("LagerortNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int LagerortNr { get; set; }
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        /// <summary>
        /// These amounts are doubles, so they carry binary rounding, and exact equality checks
        /// after arithmetic can fail.
        /// </summary>
        [JsonProperty("Einkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Einkauf { get; set; }
        [JsonProperty("Faktor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor { get; set; }
        /// <summary>
        /// This plain bool is always written. It reads as false both when it was set false and when
        /// the key is absent.
        /// </summary>
        [JsonProperty("FaktorFix", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool FaktorFix { get; set; }
        [JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }
        [JsonProperty("Lagerplatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }
        /// <summary>
        /// Five parallel sale slots whose numbers exist only in their names. Any slot that is unset
        /// serializes as 0.0, not as a missing value.
        /// </summary>
        [JsonProperty("Verkauf1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkauf1 { get; set; }
        [JsonProperty("Verkauf2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkauf2 { get; set; }
        [JsonProperty("Verkauf3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkauf3 { get; set; }
        [JsonProperty("Verkauf4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkauf4 { get; set; }
        [JsonProperty("Verkauf5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkauf5 { get; set; }
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
    }
}
