/*
 * Kostenart is a Json.NET data object for a cost type. It holds a string number of up to 25
 * characters, a name of up to 80, an int BudgetCode, a Sperre string and a Verantwortlicher name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kostenart : DefaulModel
    {
        [JsonProperty("KostenartNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(25)]
        public string KostenartNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
        [JsonProperty("BudgetCode", NullValueHandling = NullValueHandling.Ignore)]
        public int BudgetCode { get; set; }
        [JsonProperty("Sperre", NullValueHandling = NullValueHandling.Ignore)]
        public string Sperre { get; set; }
        /// <summary>
        /// Verantwortlicher is capped at 30 characters under DataAnnotations validation, and a null
        /// value passes and is omitted from the JSON.
        /// </summary>
        [JsonProperty("Verantwortlicher", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Verantwortlicher { get; set; }
    }
}
