/*
 * Buchungszeile is a Json.NET data object for one booking line, with no behavior of its own. It
 * holds scalar fields, references to other model objects such as Konto, Waehrung and Steuercode,
 * and a collection of Betrag entries. Every property maps to a JSON key of the same name and skips
 * nulls. That setting only affects the string, object and collection members: int, double and bool
 * members are always written, and reading a JSON null leaves them at 0 or false instead of
 * failing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Buchungszeile : DefaulModel
    {
        [JsonProperty("BuchungszeileNr", NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }
        [JsonProperty("Buchungsart", NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart Buchungsart { get; set; }
        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        [JsonProperty("Belegart", NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }
        /// <summary>
        /// The property has no initializer, so Betraege stays null when the key is missing or null
        /// in the JSON, and a null collection is then left out on writing. Code that loops over it
        /// has to check for null first.
        /// </summary>
        [JsonProperty("Betraege", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Betrag> Betraege { get; set; }
        [JsonProperty("EsrNummer", NullValueHandling = NullValueHandling.Ignore)]
        public int EsrNummer { get; set; }
        /// <summary>
        /// StringLength(40) is not checked by Json.NET, only when DataAnnotations validation runs,
        /// and a null name passes it. For example, a 41-character name deserializes without error
        /// but fails validation.
        /// </summary>
        [JsonProperty("EinzahlungName", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string EinzahlungName { get; set; }
        /// <summary>
        /// HabenKonto and SollKonto are full Konto objects rather than account numbers, so each one
        /// nests its own Steuercode, Waehrung and other references in the JSON. Either can be null
        /// and is then omitted.
        /// </summary>
        [JsonProperty("HabenKonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }
        [JsonProperty("SollKonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }
        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
        [JsonProperty("Kurs", NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }
        [JsonProperty("MahnCode", NullValueHandling = NullValueHandling.Ignore)]
        public int MahnCode { get; set; }
        /// <summary>
        /// MahnDatum and Zahlungsdatum, like the other dates, are plain strings, so this class does
        /// no date parsing or format check.
        /// </summary>
        [JsonProperty("MahnDatum", NullValueHandling = NullValueHandling.Ignore)]
        public string MahnDatum { get; set; }
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }
        /// <summary>
        /// Each tax amount comes as an FW/SW pair of doubles. Unset values serialize as 0, so a 0
        /// in the output does not show whether the value was ever set.
        /// </summary>
        [JsonProperty("SteuerbetragFW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }
        [JsonProperty("SteuerbetragSW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }
        [JsonProperty("SteuerbuchungFW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }
        [JsonProperty("SteuerbuchungSW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }
        [JsonProperty("SteuerbetragSaldobesteuerungFW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungFW { get; set; }
        [JsonProperty("SteuerbetragSaldobesteuerungSW", NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungSW { get; set; }
        [JsonProperty("IstSteuerbuchung", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstSteuerbuchung { get; set; }
        [JsonProperty("IstErfassteBuchung", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstErfassteBuchung { get; set; }
        [JsonProperty("Zahlungsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Zahlungsdatum { get; set; }
        [JsonProperty("Hauptbuchung", NullValueHandling = NullValueHandling.Ignore)]
        public int Hauptbuchung { get; set; }
        [JsonProperty("BillId", NullValueHandling = NullValueHandling.Ignore)]
        public string BillId { get; set; }
    }
}
