/*
 * Holds a resource group's number and a Bezeichnung that DataAnnotations validation limits to 40
 * characters, read and written as JSON under the same key names.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class Ressourcengruppe : DefaulModel
    {
        [JsonProperty("RessourcengruppeNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int RessourcengruppeNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
