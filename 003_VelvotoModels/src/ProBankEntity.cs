/*
 * Holds a bank's master data for JSON exchange: address and contact text, a nested country object,
 * clearing, postal cheque and SWIFT identifiers, a server type number and a deletion flag. Text
 * fields and the country drop out of the output when null. The int and bool fields are always
 * written.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProBankEntity : BaseEntity
    {
        [JsonProperty("BankNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BankNr { get; set; }
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Strasse { get; set; }
        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PLZ { get; set; }
        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ort { get; set; }
        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProLandEntity Land { get; set; }
        [JsonProperty("Telefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Telefon { get; set; }
        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax { get; set; }
        /// <summary>
        /// ClearingNummer is numeric, so it cannot hold leading zeros: a value stored as 762 is
        /// written back as 762, not 0762. PostcheckNummer and SwiftNummer are text and keep their
        /// exact form.
        /// </summary>
        [JsonProperty("ClearingNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ClearingNummer { get; set; }
        [JsonProperty("PostcheckNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostcheckNummer { get; set; }
        [JsonProperty("SwiftNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SwiftNummer { get; set; }
        /// <summary>
        /// ServerTyp is a bare int whose meanings are not defined in this class; a missing or null
        /// key yields 0.
        /// </summary>
        [JsonProperty("ServerTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServerTyp { get; set; }
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
    }
}
