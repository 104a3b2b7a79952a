/*
 * Describes a printer by number and label, plus its collection of Papierschacht entries, all
 * mapped to JSON under the same property names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Drucker
    {
        [JsonProperty("DruckerNr", NullValueHandling = NullValueHandling.Ignore)]
        public string DruckerNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Null unless a caller assigns a collection, and then omitted from the JSON; this class
        /// creates no empty list.
        /// </summary>
        [JsonProperty("Papierschaechte", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Papierschacht> Papierschaechte { get; set; }
    }
}
