/*
 * Maps a manufacturer record to and from JSON through Json.NET. Each property is bound to a fixed
 * JSON key, and no key is required. Null reference properties are left out when writing, while the
 * number field is always written, as 0 when unset. Region and Land are nested objects written out
 * in full, not as bare keys.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagHerstellerEntity : BaseEntity
    {
        /// <summary>
        /// Because HerstellerNr is an int, a missing key or a JSON null leaves it at 0, so 0 cannot
        /// be told apart from an absent number.
        /// </summary>
        [JsonProperty("HerstellerNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int HerstellerNr { get; set; }
        [JsonProperty("EMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EMail { get; set; }
        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax { get; set; }
        [JsonProperty("Firma", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Firma { get; set; }
        [JsonProperty("Homepage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Homepage { get; set; }
        [JsonProperty("Region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProRegionEntity Region { get; set; }
        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProLandEntity Land { get; set; }
        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ort { get; set; }
        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PLZ { get; set; }
        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Strasse { get; set; }
        [JsonProperty("Telefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Telefon { get; set; }
    }
}
