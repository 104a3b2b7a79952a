/*
 * Kostenstellengruppe is a minimal Json.NET data object: a group number of up to 10 characters and
 * a name of up to 80. Both are omitted when null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kostenstellengruppe : DefaulModel
    {
        [JsonProperty("KostenstellengruppeNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string KostenstellengruppeNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
    }
}
