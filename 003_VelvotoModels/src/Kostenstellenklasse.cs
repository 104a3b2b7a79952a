/*
 * Kostenstellenklasse has the same shape as Kostenstellengruppe: a string number of up to 10
 * characters and a name of up to 80. Both are skipped in the JSON when null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kostenstellenklasse : DefaulModel
    {
        [JsonProperty("KostenstellenklasseNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string KostenstellenklasseNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
    }
}
