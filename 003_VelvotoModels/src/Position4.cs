/*
 * One row of the table held by Quellensteuer.Positionen: an AbBetrag amount paired with a Prozent
 * double, plus creation and change stamps stored as strings. It has no base class, so it declares
 * these four audit fields itself.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Position4
    {
        /// <summary>
        /// Nothing sorts rows by AbBetrag or rejects duplicate amounts, so any consumer has to
        /// order the rows itself.
        /// </summary>
        [JsonProperty("AbBetrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double AbBetrag { get; set; }
        [JsonProperty("Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Prozent { get; set; }
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
