/*
 * JSON model on DefaulModel that pairs an int RahmenvertragNr with a Bezeichnung of at most 40
 * characters. The int is always written; the string is written only when not null.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Rahmenvertrag : DefaulModel
    {
        [JsonProperty("RahmenvertragNr", NullValueHandling = NullValueHandling.Ignore)]
        public int RahmenvertragNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
