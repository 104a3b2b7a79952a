/*
 * KontotypSumme pairs an int Kontotyp with a double Summe. Unlike KontoklasseSumme, it does not
 * derive from DefaulModel, and both fields are always written.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class KontotypSumme
    {
        [JsonProperty("Kontotyp", NullValueHandling = NullValueHandling.Ignore)]
        public int Kontotyp { get; set; }
        [JsonProperty("Summe", NullValueHandling = NullValueHandling.Ignore)]
        public double Summe { get; set; }
    }
}
