/*
 * Holds a Feldname with its Bezeichnung and two bool flags, Standard and Absteigend, as a plain
 * JSON model. Both bools are always written and default to false when absent from the input.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Sortierung
    {
        [JsonProperty("Feldname", NullValueHandling = NullValueHandling.Ignore)]
        public string Feldname { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Standard", NullValueHandling = NullValueHandling.Ignore)]
        public bool Standard { get; set; }

        [JsonProperty("Absteigend", NullValueHandling = NullValueHandling.Ignore)]
        public bool Absteigend { get; set; }
    }
}
