/*
 * JSON model on DefaulModel with a WaehrungNr of at most 4 characters, a Bezeichnung of at most
 * 40, and three numeric values.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Waehrung : DefaulModel
    {
        [JsonProperty("WaehrungNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(4)]
        public string WaehrungNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Kurs is a double, while Verhaeltnis and Rundung are ints. This class does no arithmetic
        /// with them, and all three are always written, as 0 when unset.
        /// </summary>
        [JsonProperty("Kurs", NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty("Verhaeltnis", NullValueHandling = NullValueHandling.Ignore)]
        public int Verhaeltnis { get; set; }

        [JsonProperty("Rundung", NullValueHandling = NullValueHandling.Ignore)]
        public int Rundung { get; set; }
    }
}
