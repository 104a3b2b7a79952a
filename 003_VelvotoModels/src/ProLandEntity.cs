/*
 * Maps a country to JSON with its number, label, dialling prefix and postal code as text, an int
 * SADCode, and a nested currency object written in full.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProLandEntity : BaseEntity
    {
        [JsonProperty("LandNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LandNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Vorwahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Vorwahl { get; set; }
        /// <summary>
        /// Waehrung is a nested object, not a key, and it drops out of the written JSON when null.
        /// SADCode, being an int, is written as 0 when unset.
        /// </summary>
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity Waehrung { get; set; }
        [JsonProperty("SADCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SADCode { get; set; }
        [JsonProperty("CodePost", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CodePost { get; set; }
    }
}
