/*
 * Lookup entry with an int number and a Bezeichnung capped at 40 characters, enforced only under
 * DataAnnotations validation. AdresseGruppeLink and AdresseLink reference it.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preisklasse : DefaulModel
    {
        [JsonProperty("PreisklasseNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PreisklasseNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
