/*
 * Holds one Serviceart entry for Json.NET: a text key, a label and a free-text description,
 * deriving from DefaulModel.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Serviceart : DefaulModel
    {
        /// <summary>
        /// Unlike the numeric Nr keys in sibling models, this identifier is text of up to 10
        /// characters, and it is null when absent.
        /// </summary>
        [JsonProperty("ServiceartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string ServiceartNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Has no length limit, unlike the two fields above.
        /// </summary>
        [JsonProperty("Beschrieb", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Beschrieb { get; set; }
    }
}
