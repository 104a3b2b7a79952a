/*
 * VorgangOBJ is a JSON shape on top of DefaulModel holding one Vorgang record. It has four int
 * fields, an Adresse link, two name strings, a date as text, two amounts and two Ablehnungsgrund
 * texts. Properties map to same-named keys, none is required, and nulls are skipped on write and
 * read, so only the reference and string fields can ever be left out of the output.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
    public class VorgangOBJ : DefaulModel
    {
        /// <summary>
        /// VorgangNr, BuchungNr, Reihenfolge and Vorgang are ints that read as 0 when missing; the
        /// class itself enforces no order or uniqueness among them.
        /// </summary>
        [JsonProperty("VorgangNr", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public int VorgangNr { get; set; }

        [JsonProperty("Adresse", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty("BuchungNr", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        [JsonProperty("Reihenfolge", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public int Reihenfolge { get; set; }

        /// <summary>
        /// Sachbearbeiter and Stellvertreter are each capped at 30 characters by StringLength,
        /// which only a DataAnnotations validator checks.
        /// </summary>
        [JsonProperty("Sachbearbeiter", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Sachbearbeiter { get; set; }

        [JsonProperty("Stellvertreter", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Stellvertreter { get; set; }

        [JsonProperty("Vorgang", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public int Vorgang { get; set; }

        /// <summary>
        /// Datum is kept as a plain string with no parsing in this class.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        /// <summary>
        /// FreigabeBetrag and BetragSw are doubles, so amounts carry binary floating-point
        /// rounding; nothing here compares or derives one from the other.
        /// </summary>
        [JsonProperty("FreigabeBetrag", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double FreigabeBetrag { get; set; }

        [JsonProperty("BetragSw", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSw { get; set; }

        /// <summary>
        /// AblehnungsgrundKRE and AblehnungsgrundBemerkung have no length limit and are dropped
        /// from the output when null.
        /// </summary>
        [JsonProperty("AblehnungsgrundKRE", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public string AblehnungsgrundKRE { get; set; }

        [JsonProperty("AblehnungsgrundBemerkung", Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public string AblehnungsgrundBemerkung { get; set; }
    }
}
