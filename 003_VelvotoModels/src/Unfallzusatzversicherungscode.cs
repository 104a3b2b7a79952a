/*
 * Code table entry with a text key limited to 10 characters and a Bezeichnung limited to 50. The
 * limits are checked only under DataAnnotations validation, so JSON passes longer values through
 * unchanged.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Unfallzusatzversicherungscode : DefaulModel
    {
        [JsonProperty("UnfallzusatzversicherungscodeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string UnfallzusatzversicherungscodeNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }
}
