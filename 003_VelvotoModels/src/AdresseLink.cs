/*
 * Ties an Adresse to a Preisgruppe, a Preisklasse and a Preisliste through nested objects rather
 * than raw keys. No rule requires any of them to be set, and unset ones are dropped from the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class AdresseLink : DefaulModel
    {
        /// <summary>
        /// A missing key reads as 0, which looks the same as an explicit 0.
        /// </summary>
        [JsonProperty("AdresseLinkNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AdresseLinkNr { get; set; }
        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
        [JsonProperty("Preisgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisgruppe Preisgruppe { get; set; }
        [JsonProperty("Preisklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisklasse Preisklasse { get; set; }
        [JsonProperty("Preisliste", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisliste Preisliste { get; set; }
    }
}
