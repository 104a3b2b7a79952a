/*
 * Lookup entry with an int number and a Bezeichnung capped at 40 characters. The cap takes effect
 * only under DataAnnotations validation. AdresseGruppeLink and AdresseLink reference this type.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preisgruppe : DefaulModel
    {
        [JsonProperty("PreisgruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PreisgruppeNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
