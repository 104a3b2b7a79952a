/*
 * Holds an Ablehnungsgrund record for Json.NET: a number and a Bezeichnung, both optional and
 * length-capped for DataAnnotations validation, plus an Inaktiv flag.
 */
using Newtonsoft.Json;

using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Ablehnungsgrund : DefaulModel
    {
        [StringLength(50)]
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AblehnungsgrundNr { get; set; }

        [StringLength(2500)]
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Being a bool, Inaktiv is always written, even as false, and reads as false when the JSON
        /// omits it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }
    }
}
