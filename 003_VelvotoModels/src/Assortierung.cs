/*
 * A keyed record with an int number and a Bezeichnung of at most 40 characters. The length limit
 * is enforced only when DataAnnotations validation runs, not by Newtonsoft.Json.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Assortierung : DefaulModel
    {
        [JsonProperty("AssortierungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AssortierungNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
