/*
 * Links an Artikel to a Verpackung at a Verpackungsstufe, with a quantity, GTIN text and two
 * flags, as a JSON data class with no logic. It does not derive from DefaulModel and carries its
 * own ErstelltAm/GeaendertAm fields as strings.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Verpackungszuweisung
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VerpackungszuweisungNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Bezeichnung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is written as false when unset, and a JSON null is skipped,
        /// leaving false.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// Gtin and GtinStufe are text of up to 50 characters, so leading zeros in a GTIN are kept.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Gtin { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }

        /// <summary>
        /// Nothing in this class limits how many entries per Artikel have Haupt set.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Haupt { get; set; }

        /// <summary>
        /// A double with no range check; 0 is also what an absent value reads as.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Verpackung Verpackung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Verpackungsstufe Verpackungsstufe { get; set; }


        /// <summary>
        /// These audit fields are plain strings that nothing in this class fills or formats.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }

    }
}
