/*
 * Describes a tax code for JSON exchange: number, label, rate, an inclusive-VAT flag, a nested
 * account, and a validity range held as text.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProSteuercodeEntity : BaseEntity
    {
        [JsonProperty("SteuercodeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SteuercodeNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Prozent is a double rate such as 7.7. InklusivMWST only flags whether amounts include
        /// tax; no calculation happens in this class.
        /// </summary>
        [JsonProperty("Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Prozent { get; set; }
        [JsonProperty("InklusivMWST", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool InklusivMWST { get; set; }
        [JsonProperty("Konto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Konto { get; set; }
        /// <summary>
        /// GueltigVon and GueltigBis are unparsed strings, and overlapping or reversed ranges are
        /// not checked here.
        /// </summary>
        [JsonProperty("GueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }
        [JsonProperty("GueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }
    }
}
