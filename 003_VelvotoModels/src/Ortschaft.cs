/*
 * JSON model on DefaulModel for one Ortschaft: two int numbers, nested Region and Land objects,
 * and PLZ and Ort strings with their own length caps.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Ortschaft : DefaulModel
    {

        [JsonProperty("OrtschaftNr", NullValueHandling = NullValueHandling.Ignore)]
        public int OrtschaftNr { get; set; }

        [JsonProperty("GemeindeNr", NullValueHandling = NullValueHandling.Ignore)]
        public int GemeindeNr { get; set; }

        /// <summary>
        /// Region and Land are serialized in full inside this object. When either is null it is
        /// left out of the JSON entirely.
        /// </summary>
        [JsonProperty("Region", NullValueHandling = NullValueHandling.Ignore)]
        public Region Region { get; set; }

        [JsonProperty("Land", NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }

        /// <summary>
        /// PLZ is a string rather than a number, so leading zeros survive a round trip. The
        /// 10-character cap is checked only by DataAnnotations validation.
        /// </summary>
        [JsonProperty("PLZ", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string PLZ { get; set; }

        [JsonProperty("Ort", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Ort { get; set; }

    }
}
