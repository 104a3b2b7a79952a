/*
 * A named setting made of an int number, a Bezeichnung of at most 50 characters, and two ints,
 * Runden and RundenTyp. The type gives no meaning or allowed range for Runden and RundenTyp.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preisberechnungsformel : DefaulModel
    {
        [JsonProperty("PreisberechnungsformelNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PreisberechnungsformelNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// If these keys are missing from the JSON they read as 0, which cannot be told apart from
        /// an explicit 0.
        /// </summary>
        [JsonProperty("Runden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Runden { get; set; }
        [JsonProperty("RundenTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int RundenTyp { get; set; }
    }
}
