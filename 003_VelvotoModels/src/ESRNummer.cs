/*
 * Models a numbered ESR entry with a Bezeichnung limited to 50 characters and an Inaktiv flag.
 * Each property maps to the JSON key of the same name, and because ESRNr and Inaktiv are value
 * types they are always written, as 0 and false when unset.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class ESRNummer : DefaulModel
    {
        [JsonProperty("ESRNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ESRNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }
    }
}
