/*
 * Carries one booking line as a flat Json.NET record. Dates, amounts, tax figures and the
 * references to accounts, address, payment method, order and cost objects all sit on a single
 * object. Amounts come in FW and SW pairs held as doubles. No amount is computed here, and no
 * balance between amounts is checked.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class FibBuchungFlatEntity : BaseEntity
    {
        /// <summary>
        /// BuchungszeileNr and BuchungNr read as 0 when absent, and 0 is then written back. A line
        /// built in code without numbers and one read from JSON lacking them therefore serialize
        /// the same way.
        /// </summary>
        [JsonProperty("BuchungszeileNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }

        [JsonProperty("BuchungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        /// <summary>
        /// Buchungsdatum, Belegdatum and the other date fields are strings with no parsing or
        /// ordering check. Text comparison orders them correctly only if every value shares one
        /// sortable format.
        /// </summary>
        [JsonProperty("Buchungsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty("Belegdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Belegdatum { get; set; }

        [JsonProperty("Belegnummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Belegnummer { get; set; }

        [JsonProperty("Kondition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProKonditionEntity Kondition { get; set; }

        [JsonProperty("Buchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibBuchungsartEntity Buchungsart { get; set; }

        [JsonProperty("EinzahlungMitteilung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EinzahlungMitteilung { get; set; }

        [JsonProperty("Verfalldatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Verfalldatum { get; set; }

        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrAdresseEntity Adresse { get; set; }

        [JsonProperty("Zahlungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrZahlungsartEntity Zahlungsart { get; set; }

        /// <summary>
        /// EsrKodierzeile and EsrPruefziffer are strings while EsrNummer is an int, so only the two
        /// strings keep leading zeros through a round trip.
        /// </summary>
        [JsonProperty("EsrKodierzeile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EsrKodierzeile { get; set; }

        [JsonProperty("EsrPruefziffer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EsrPruefziffer { get; set; }

        [JsonProperty("Herkunft", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Herkunft { get; set; }

        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProAuftragEntity Auftrag { get; set; }

        [JsonProperty("Belegart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProBelegartEntity Belegart { get; set; }

        [JsonProperty("EsrNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int EsrNummer { get; set; }

        /// <summary>
        /// StringLength(40) is only a validation annotation, and Json.NET ignores it. A longer
        /// EinzahlungName passes through unchanged and is flagged only when a DataAnnotations
        /// validator, such as Validator.TryValidateObject or model binding, checks the object.
        /// </summary>
        [JsonProperty("EinzahlungName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string EinzahlungName { get; set; }

        /// <summary>
        /// HabenKonto and SollKonto are independent references. If they share one instance in
        /// memory, the JSON still contains two copies.
        /// </summary>
        [JsonProperty("HabenKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity HabenKonto { get; set; }

        [JsonProperty("SollKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity SollKonto { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity Waehrung { get; set; }

        /// <summary>
        /// Kurs is a bare double, with no link enforced to the FW and SW amounts; a missing key
        /// reads as 0.
        /// </summary>
        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty("MahnCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int MahnCode { get; set; }

        [JsonProperty("MahnDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MahnDatum { get; set; }

        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode { get; set; }

        /// <summary>
        /// The tax figures are FW and SW doubles that are always written, so a line with no tax set
        /// still carries explicit zeros rather than omitting the keys.
        /// </summary>
        [JsonProperty("SteuerbetragFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }

        [JsonProperty("SteuerbetragSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }

        [JsonProperty("SteuerbuchungFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }

        [JsonProperty("SteuerbuchungSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }

        [JsonProperty("SteuerbetragSaldobesteuerungFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungFW { get; set; }

        [JsonProperty("SteuerbetragSaldobesteuerungSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungSW { get; set; }

        /// <summary>
        /// For IstSteuerbuchung and IstErfassteBuchung, false is the value both for an explicit
        /// false and for a missing key.
        /// </summary>
        [JsonProperty("IstSteuerbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstSteuerbuchung { get; set; }

        [JsonProperty("IstErfassteBuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstErfassteBuchung { get; set; }

        [JsonProperty("Zahlungsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Zahlungsdatum { get; set; }

        /// <summary>
        /// BetragFW and BetragSW are binary doubles, so sums can drift; for example, 0.1 plus 0.2
        /// gives 0.30000000000000004, not 0.3.
        /// </summary>
        [JsonProperty("BetragFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }

        [JsonProperty("BetragSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }

        [JsonProperty("Buchungstext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstext { get; set; }

        /// <summary>
        /// Kostenart and Kostenstelle are optional nested references that are left out of the
        /// output when null.
        /// </summary>
        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity Kostenart { get; set; }

        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity Kostenstelle { get; set; }

    }
}
