using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Server instance with two separate licence collections, Lizenzen and LizenzenPx.
    /// </summary>
    public  class Instanz
    {
        /// <summary>
        /// The Guid is written in its standard 36 character form, for example 8-4-4-4-12 hex digits
        /// with hyphens; being a Guid, it takes no string length rule.
        /// </summary>
        [JsonProperty("InstanzNr", NullValueHandling = NullValueHandling.Ignore)]
        public Guid InstanzNr { get; set; }
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("Lizenzen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lizenz> Lizenzen { get; set; }

        [JsonProperty("LizenzenPx", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lizenz> LizenzenPx { get; set; }
    }
}
