/*
 * Holds one Abrechnungsart entry, a numeric key plus a label of at most 40 characters, for
 * Json.NET under fixed key names.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Abrechnungsart : DefaulModel
    {
        [JsonProperty("AbrechnungsartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AbrechnungsartNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }    
    }
}
