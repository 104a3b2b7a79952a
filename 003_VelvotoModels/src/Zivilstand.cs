/*
 * Int-keyed entry whose Bezeichnung, unlike the similar models here, has no StringLength limit. A
 * missing key reads as 0.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Zivilstand : DefaulModel
    {
        [JsonProperty("ZivilstandNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ZivilstandNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
