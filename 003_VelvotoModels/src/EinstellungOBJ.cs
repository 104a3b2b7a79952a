/*
 * Wraps one setting addressed by module and section names, with a value of any shape.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class EinstellungOBJ
    {
        [JsonProperty("Modul", NullValueHandling = NullValueHandling.Ignore)]
        public string Modul { get; set; }

        [JsonProperty("Section", NullValueHandling = NullValueHandling.Ignore)]
        public string Section { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft fills it with a JObject or JArray for structured JSON,
        /// and with a primitive such as long, double, string or bool otherwise.
        /// </summary>
        [JsonProperty("Einstellung",NullValueHandling = NullValueHandling.Ignore)]
        public object Einstellung { get; set; }
    }
}
