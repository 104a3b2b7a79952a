/*
 * Records one price change for an Artikel in a Preisliste: the old and new amounts, each with its
 * own Waehrung, plus a date string and an int Preistyp. Because each amount has its own currency
 * reference, one entry can record a change of currency as well as of amount.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preishistory : DefaulModel
    {
        [JsonProperty("PreishistoryNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PreishistoryNr { get; set; }
        [JsonProperty("AlterPreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double AlterPreis { get; set; }
        [JsonProperty("AlteWaehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung AlteWaehrung { get; set; }
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        /// <summary>
        /// The date is raw text that is never parsed or checked. Sorting entries by it works only
        /// if every writer uses a format that sorts correctly.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }
        [JsonProperty("NeuerPreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double NeuerPreis { get; set; }
        [JsonProperty("NeueWaehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung NeueWaehrung { get; set; }
        [JsonProperty("Preisliste", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisliste Preisliste { get; set; }
        /// <summary>
        /// Preistyp is an int here but a Preistyp object in Preisstaffel. None of these types
        /// converts between the two.
        /// </summary>
        [JsonProperty("Preistyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Preistyp { get; set; }
    }
}
