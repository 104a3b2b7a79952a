/*
 * KontoklasseSumme pairs a nested Kontoklasse object with a double Summe. The Summe is always
 * written, as 0 when unset.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class KontoklasseSumme : DefaulModel
    {
        [JsonProperty("Kontoklasse", NullValueHandling = NullValueHandling.Ignore)]
        public Kontoklasse Kontoklasse { get; set; }
        [JsonProperty("Summe", NullValueHandling = NullValueHandling.Ignore)]
        public double Summe { get; set; }
    }
}
