/*
 * Function record deriving from DefaulModel, keyed by an integer number and labelled by a
 * description of at most 40 characters under validation.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Funktion : DefaulModel
    {
        [JsonProperty("FunktionNr", NullValueHandling = NullValueHandling.Ignore)]
        public int FunktionNr { get; set; }
        [StringLength(40)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
