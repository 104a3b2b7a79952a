/*
 * Defines a packaging level with an integer key, a label of up to 250 characters and an integer
 * Indikator. All three map to same-named JSON keys, and the two ints default to 0 when missing or
 * null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Verpackungsstufe : DefaulModel
    {
        [JsonProperty("VerpackungsstufeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VerpackungsstufeNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Indikator", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Indikator { get; set; }
    }
}
