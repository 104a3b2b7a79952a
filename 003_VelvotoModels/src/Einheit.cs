/*
 * Unit record deriving from DefaulModel, with number, name and abbreviation strings whose maximum
 * lengths of 10, 50 and 20 are checked only when DataAnnotations validation runs; a null string
 * passes that check.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    public class Einheit : DefaulModel
    {
        [StringLength(10)]
        [JsonProperty("EinheitNr", NullValueHandling = NullValueHandling.Ignore)]
        public string EinheitNr { get; set; }

        [StringLength(50)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [StringLength(20)]
        [JsonProperty("Abkuerzung", NullValueHandling = NullValueHandling.Ignore)]
        public string Abkuerzung { get; set; }

    }
}
