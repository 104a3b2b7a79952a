/*
 * JSON model on DefaulModel with a RegionNr of up to 5 characters and a Bezeichnung of up to 40.
 * It also holds a nested Land object, which is serialized in full or omitted when null.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Region : DefaulModel
    {

        [JsonProperty("RegionNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(5)]
        public string RegionNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Land", NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }
    }
}
