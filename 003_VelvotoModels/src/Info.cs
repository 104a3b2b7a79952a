/*
 * Reports the running version, the newest version and the server time, together with the Instanz
 * it belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Info
    {
        [JsonProperty("Version", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(14)]
        public string Version { get; set; }

        [JsonProperty("NeuesteVersion", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(14)]
        public string NeuesteVersion { get; set; }

        /// <summary>
        /// With Newtonsoft's default settings this is written as an ISO 8601 string that includes
        /// the offset, and it is never omitted because it cannot be null.
        /// </summary>
        [JsonProperty("ServerZeit", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset ServerZeit { get; set; }

        [JsonProperty("Instanz", NullValueHandling = NullValueHandling.Ignore)]
        public Instanz Instanz { get; set; }
    }
}
