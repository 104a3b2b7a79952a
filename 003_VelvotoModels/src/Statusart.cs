/*
 * Maps a Statusart with a number and a Bezeichnung to JSON. The StringLength(40) limit applies
 * only when DataAnnotations validation is run, not during Newtonsoft serialization.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Statusart : DefaulModel
    {
        [JsonProperty("StatusartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int StatusartNr
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung
        {
            get;
            set;
        }
    }
}
