/*
 * Holds a booking amount as a Json.NET data object with two doubles, a text and two nested
 * references, each read and written under its own property name with no logic in between.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Betrag
    {
        /// <summary>
        /// Doubles cannot be null, so BetragFW is always written, and a missing or null input value
        /// leaves it at 0.
        /// </summary>
        [JsonProperty("BetragFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }

        [JsonProperty("BetragSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }

        [JsonProperty("Buchungstext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Buchungstext { get; set; }

        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }
    }
}
