/*
 * Code table entry keyed by text of at most 10 characters, with a Bezeichnung of at most 50. Both
 * limits apply only when DataAnnotations validation runs, not during JSON reading or writing.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Unfallversicherungscode : DefaulModel
    {
        [JsonProperty("UnfallversicherungscodeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string UnfallversicherungscodeNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }
}
