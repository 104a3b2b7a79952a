/*
 * JSON model on DefaulModel that ties a Bezeichnung of up to 40 characters to one Sprache and one
 * Steuercode, with an int SteuercodeTextNr. Both nested objects are serialized in full or omitted
 * when null.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class SteuercodeText : DefaulModel
    {
        [JsonProperty("SteuercodeTextNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SteuercodeTextNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }

        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }
    }
}
