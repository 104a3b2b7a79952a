/*
 * Supplies the audit fields and a free-form extras dictionary that the models derived from it
 * inherit, so these serialize alongside each derived class's own properties. The audit times are
 * plain strings, not dates.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velvoto.Models
{
    public class BaseEntity
    {
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }

        /// <summary>
        /// Zusatzfelder accepts any JSON under arbitrary keys. On deserialization Json.NET fills a
        /// Dictionary with primitives or JToken objects; for example, whole numbers come back as
        /// long, not int.
        /// </summary>
        [JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }

    }
}
