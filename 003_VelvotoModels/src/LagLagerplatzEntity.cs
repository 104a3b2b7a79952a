/*
 * Maps a storage place's text number and label to JSON; either one is dropped from written output
 * when null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagLagerplatzEntity : BaseEntity
    {
        [JsonProperty("LagerplatzNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LagerplatzNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
