/*
 * Binds a storage location's number and label to JSON keys of the same names; null values are
 * omitted when writing and skipped when reading.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagLagerortEntity : BaseEntity
    {
        [JsonProperty("LagerortNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LagerortNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
