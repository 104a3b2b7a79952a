/*
 * Holds a currency for JSON transfer, with a text number and label, a double Kurs, and int
 * Verhaeltnis and Rundung values.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProWaehrungEntity : BaseEntity
    {
        [JsonProperty("WaehrungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WaehrungNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Kurs, Verhaeltnis and Rundung are value types, so they are always written and read back
        /// as 0 when missing or null. Their arithmetic is not performed in this class.
        /// </summary>
        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }
        [JsonProperty("Verhaeltnis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verhaeltnis { get; set; }
        [JsonProperty("Rundung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Rundung { get; set; }
    }
}
