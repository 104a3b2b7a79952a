/*
 * Describes an extra table by Name and Bezeichnung, neither of them length-limited, with Felder
 * holding its field definitions; Felder is null, not empty, when the key is missing.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class ZusatztabellenDefinition
    {
        [JsonProperty("Name", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Felder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZusatztabellenFeldDefinition> Felder { get; set; }
    }
}
