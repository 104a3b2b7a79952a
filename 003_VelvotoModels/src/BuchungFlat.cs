/*
 * A flattened booking record that repeats the header fields of Buchung and adds the fields of a
 * single booking line in the same object: line number, both accounts, currency and rate, amounts
 * and tax figures. It derives from DefaulModel and, like Buchung, marks every property with
 * NullValueHandling.Ignore. That setting omits only null strings and references; the int, double
 * and bool values are always written. Related entities such as Konto, Waehrung and Steuercode are
 * embedded as whole objects, and dates stay strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class BuchungFlat : DefaulModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belegdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Belegnummer { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Kondition Kondition { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart Buchungsart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(140)]
        public string EinzahlungMitteilung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Verfalldatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Zahlungsart Zahlungsart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string EsrKodierzeile { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(2)]
        public string EsrPruefziffer { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Herkunft { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int EsrNummer { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string EinzahlungName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        /// <summary>
        /// Kurs is a double stored beside the Waehrung object, and nothing in this class relates it
        /// to the FW and SW amounts below; each value is set independently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int MahnCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MahnDatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        /// <summary>
        /// The tax figures come in FW and SW pairs of doubles. Binary floating point cannot hold
        /// most decimal fractions exactly: for example, 0.1 + 0.2 yields 0.30000000000000004.
        /// Equality checks on these amounts therefore need a tolerance.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungFW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungSW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IstSteuerbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IstErfassteBuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Zahlungsdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Buchungstext { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchung> Belege { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Hauptbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string BillId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(1500)]
        public string QrCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Vorerfassung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool VerguetungFreigabe { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Sachbearbeiter { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool VorerfassungAbgelehnt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Ablehnungsgrund { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(2500)]
        public string AblehnungBemerkung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Stellvertreter { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belegbild { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Transaktion { get; set; }
    }
}
