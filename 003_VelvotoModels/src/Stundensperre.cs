/*
 * Carries one date string, sent and read as JSON under the key SperrDatum.
 */
using System;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Stundensperre
    {
        [JsonProperty("SperrDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String SperrDatum { get; set; }
    }
}
