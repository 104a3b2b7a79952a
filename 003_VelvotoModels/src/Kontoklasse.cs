/*
 * Kontoklasse is a Json.NET data object for an account class: a string number of up to 10
 * characters, a name of up to 120, and an int Kontotyp.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kontoklasse : DefaulModel
    {
        [JsonProperty("KontoklasseNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string KontoklasseNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Kontotyp is an int, so it is always serialized and defaults to 0 when absent.
        /// </summary>
        [JsonProperty("Kontotyp", NullValueHandling = NullValueHandling.Ignore)]
        public int Kontotyp { get; set; }
    }
}
