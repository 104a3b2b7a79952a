/*
 * Holds a collective item key of up to 20 characters and a label of up to 40. Both limits apply
 * only when DataAnnotations validation runs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Sammelartikel : DefaulModel
    {
        [JsonProperty("SammelartikelNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        [StringLength(20)]
        public string SammelartikelNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
