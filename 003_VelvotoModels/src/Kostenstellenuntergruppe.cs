/*
 * Carries a Kostenstellenuntergruppe as two optional strings whose 10- and 80-character caps are
 * checked only where DataAnnotations validation runs, not by Json.NET.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kostenstellenuntergruppe : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string KostenstellenuntergruppeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
    }
}
