/*
 * Maps a storage place record to and from JSON under the same property names. Null strings are
 * left out when writing. The two length limits apply only when DataAnnotations validation runs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Lagerplatz : DefaulModel
    {
        [JsonProperty("LagerplatzNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        [StringLength(10)]
        public string LagerplatzNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

    }
}
