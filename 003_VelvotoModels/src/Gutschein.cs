/*
 * Represents a Gutschein with counters, amounts, a validity window and booking targets, serialized
 * by Newtonsoft.Json under keys equal to the property names. Amounts and percentages are doubles
 * and counts are ints, so values that are absent or null in the JSON become 0 and are still
 * written as 0. The validity dates are plain strings whose format the model does not check.
 * Separate Buchungsart and Konto references exist for the main amount and for the Rest members.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Gutschein : DefaulModel
    {
        /// <summary>
        /// GutscheinNr is a string of at most 30 characters, so leading zeros and letters survive a
        /// round trip unchanged.
        /// </summary>
        [JsonProperty("GutscheinNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string GutscheinNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Anzahl, AnzahlEingeloest, AnzahlProAdresse and AnzahlVerkauft are independent counters.
        /// This class does not keep AnzahlEingeloest or AnzahlVerkauft at or below Anzahl.
        /// </summary>
        [JsonProperty("Anzahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Anzahl { get; set; }

        [JsonProperty("AnzahlEingeloest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AnzahlEingeloest { get; set; }

        [JsonProperty("AnzahlProAdresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AnzahlProAdresse { get; set; }

        [JsonProperty("AnzahlVerkauft", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AnzahlVerkauft { get; set; }

        /// <summary>
        /// Betrag, Mindestbetrag, Prozent and RestBetrag are doubles. A value such as 0.1 is held
        /// in binary floating point rather than as an exact decimal.
        /// </summary>
        [JsonProperty("Betrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag { get; set; }

        [JsonProperty("Buchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart Buchungsart { get; set; }

        /// <summary>
        /// GueltigBis and GueltigVon are kept as raw strings. Any parsing or comparison of the
        /// validity window is up to the code that reads them.
        /// </summary>
        [JsonProperty("GueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }

        [JsonProperty("GueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }

        [JsonProperty("Konto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Konto { get; set; }

        [JsonProperty("Mindestbetrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Mindestbetrag { get; set; }

        /// <summary>
        /// NichtInWebshop and NurWebshop are separate flags. Nothing here prevents both from being
        /// true at the same time.
        /// </summary>
        [JsonProperty("NichtInWebshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtInWebshop { get; set; }

        [JsonProperty("NichtKumulierbar", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtKumulierbar { get; set; }

        [JsonProperty("NurWebshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NurWebshop { get; set; }

        [JsonProperty("Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Prozent { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty("KeinRest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinRest { get; set; }

        [JsonProperty("RestBetrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RestBetrag { get; set; }

        /// <summary>
        /// RestBuchungsart and RestKonto sit beside RestBetrag in the same way that Buchungsart and
        /// Konto sit beside Betrag. Each of them is omitted when null.
        /// </summary>
        [JsonProperty("RestBuchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart RestBuchungsart { get; set; }

        [JsonProperty("RestKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto RestKonto { get; set; }

        [JsonProperty("Teilbetrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Teilbetrag { get; set; }
    }
}
