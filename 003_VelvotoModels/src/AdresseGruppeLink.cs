/*
 * Links one Adresse to an article class, group and subgroup and to a price group and class, all
 * held as nested objects on a DefaulModel subclass with no logic. Any mix of these references can
 * be set, including none. With Newtonsoft.Json, null references are left out when the object is
 * written, and null JSON values are skipped when it is read.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class AdresseGruppeLink : DefaulModel
    {
        /// <summary>
        /// An int key is never null, so it is always written. When the JSON lacks it, it stays 0.
        /// </summary>
        [JsonProperty("AdresseGruppeLinkNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AdresseGruppeLinkNr { get; set; }
        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
        [JsonProperty("Artikelklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikelklasse Artikelklasse { get; set; }
        [JsonProperty("Artikelgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikelgruppe Artikelgruppe { get; set; }
        [JsonProperty("Artikeluntergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikeluntergruppe Artikeluntergruppe { get; set; }
        [JsonProperty("Preisgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisgruppe Preisgruppe { get; set; }
        [JsonProperty("Preisklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisklasse Preisklasse { get; set; }
    }
}
