/*
 * JSON model on DefaulModel with a SpracheNr of at most 4 characters and a Bezeichnung of at most
 * 40. The limits apply only under DataAnnotations validation.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Sprache : DefaulModel
    {

        [JsonProperty("SpracheNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(4)]
        public string SpracheNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

    }
}
