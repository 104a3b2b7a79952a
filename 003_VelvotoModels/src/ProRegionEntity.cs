/*
 * Maps a region's number and label and its owning country. The country is embedded as a full
 * ProLandEntity, so it brings that country's nested currency along when one is set.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProRegionEntity : BaseEntity
    {
        [JsonProperty("RegionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RegionNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProLandEntity Land { get; set; }
    }
}
