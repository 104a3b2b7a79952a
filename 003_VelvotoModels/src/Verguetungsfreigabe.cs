/*
 * Defines a Verguetungsfreigabe record for Json.NET with a number, a BetragBis amount,
 * Direktfreigabe and Einzelfreigabe flags, and Sachbearbeiter and Stellvertreter strings capped at
 * 30 characters for DataAnnotations validation.
 */
using Newtonsoft.Json;

using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Verguetungsfreigabe : DefaulModel
    {
        /// <summary>
        /// Each PropertyName repeats the C# name, so renaming a property in code still keeps its
        /// JSON key unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "VerguetungsfreigabeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VerguetungsfreigabeNr { get; set; }

        /// <summary>
        /// BetragBis is a double that is always written and reads as 0 when absent.
        /// </summary>
        [JsonProperty(PropertyName = "BetragBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragBis { get; set; }

        [JsonProperty(PropertyName = "Direktfreigabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Direktfreigabe { get; set; }

        [JsonProperty(PropertyName = "Einzelfreigabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Einzelfreigabe { get; set; }

        [JsonProperty(PropertyName = "Sachbearbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Sachbearbeiter { get; set; }

        [JsonProperty(PropertyName = "Stellvertreter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Stellvertreter { get; set; }
    }
}
