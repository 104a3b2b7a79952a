/*
 * Carries a collective article's number and label as strings under matching JSON keys, omitted on
 * write when null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagSammelartikelEntity : BaseEntity
    {
        [JsonProperty("SammelartikelNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SammelartikelNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
