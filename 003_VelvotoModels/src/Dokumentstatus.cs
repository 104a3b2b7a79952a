/*
 * Describes a document status with a number of up to 10 characters, a label of up to 50 and a lock
 * flag, and derives from DefaulModel.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Dokumentstatus : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string DokumentstatusNr { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// A plain bool, so false is written even when the flag was never set.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Sperren { get; set; }
    }
}
