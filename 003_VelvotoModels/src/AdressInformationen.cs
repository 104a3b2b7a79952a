/*
 * Carries one result record as plain JSON properties for Newtonsoft.Json, with no declared base
 * class and no validation attributes, so any value set is accepted.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class AdressInformationen
    {
        [JsonProperty("AdressNr", NullValueHandling = NullValueHandling.Ignore)]
        public int AdressNr { get; set; }

        [JsonProperty("Ansicht", NullValueHandling = NullValueHandling.Ignore)]
        public string Ansicht { get; set; }

        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Typ", NullValueHandling = NullValueHandling.Ignore)]
        public string Typ { get; set; }

        [JsonProperty("Abfrage", NullValueHandling = NullValueHandling.Ignore)]
        public string Abfrage { get; set; }

        [JsonProperty("Meldung", NullValueHandling = NullValueHandling.Ignore)]
        public string Meldung { get; set; }

        [JsonProperty("Erfolgreich", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Erfolgreich { get; set; }

        /// <summary>
        /// Wert is typed object, so Newtonsoft fills it with whatever the JSON holds: a JObject or
        /// JArray for structured data, or a primitive such as long, double, string or bool; callers
        /// must check its runtime type before use.
        /// </summary>
        [JsonProperty("Wert", NullValueHandling = NullValueHandling.Ignore)]
        public Object Wert { get; set; }

    }
}
