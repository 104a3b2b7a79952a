/*
 * Models a Vorerfasstebelege entry for Json.NET with many of the same booking, document, account,
 * currency and FW/SW amount fields as Verguetung, plus Kondition, Buchungsart, Zahlungsart, ESR,
 * Mahn, Steuercode, Kostenart and Kostenstelle data, Vorerfassung flags and two nested lists. The
 * two classes share names but not a definition, so a change to one does not reach the other. No
 * member is required in JSON; null references and strings are dropped on output, while ints,
 * doubles and bools are always written. Nothing in the class derives or validates one field from
 * another.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Vorerfasstebelege : DefaulModel
    {
        /// <summary>
        /// BuchungNr, BuchungszeileNr and Belegnummer read as 0 when missing, so a missing value
        /// and an explicit 0 look the same after reading.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Belegdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Belegnummer { get; set; }

        /// <summary>
        /// Kondition, Buchungsart and the other nested model references stay null when absent and
        /// are omitted on output while null.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kondition Kondition { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart Buchungsart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EinzahlungMitteilung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Verfalldatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Zahlungsart Zahlungsart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EsrKodierzeile { get; set; }

        /// <summary>
        /// EsrPruefziffer is kept as text beside EsrKodierzeile; this class neither computes nor
        /// checks it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EsrPruefziffer { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Herkunft { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }

        /// <summary>
        /// EsrNummer is an int, unlike the string EsrKodierzeile, so it holds only whole numbers in
        /// Int32 range; a larger JSON number makes deserialization fail.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int EsrNummer { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EinzahlungName { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        /// <summary>
        /// MahnCode and MahnDatum are independent, so a MahnDatum without a MahnCode, or the
        /// reverse, is not rejected here.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int MahnCode { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MahnDatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }

        /// <summary>
        /// The Saldobesteuerung pair appears only on this class, not on Verguetung, and is carried
        /// separately from the other tax pairs.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungSW { get; set; }

        /// <summary>
        /// IstSteuerbuchung and IstErfassteBuchung are plain bools, always serialized even as
        /// false, and false when absent.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstSteuerbuchung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstErfassteBuchung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Zahlungsdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstext { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        /// <summary>
        /// Belege holds Buchung objects while Buchungen holds Buchungszeile objects; neither list
        /// is initialized, so both are null until set or read from JSON, and a null list is omitted
        /// on output.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchung> Belege { get; set; }

        /// <summary>
        /// Hauptbuchung is an int; nothing here ties it to BuchungNr or to the Belege list.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Hauptbuchung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BillId { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QrCode { get; set; }

        /// <summary>
        /// Vorerfassung, VerguetungFreigabe and VorerfassungAbgelehnt are separate bools, so the
        /// class allows any combination, including VerguetungFreigabe and VorerfassungAbgelehnt
        /// both true.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Vorerfassung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool VerguetungFreigabe { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Sachbearbeiter { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool VorerfassungAbgelehnt { get; set; }

        /// <summary>
        /// Ablehnungsgrund here is a single string, not an Ablehnungsgrund object with its number,
        /// Bezeichnung and Inaktiv flag.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ablehnungsgrund { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Stellvertreter { get; set; }

        /// <summary>
        /// Belegbild and BelegbildMeldung have no length attribute, so any length is accepted.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Belegbild { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BelegbildMeldung { get; set; }

        /// <summary>
        /// Transaktion is an int that reads as 0 when the JSON omits it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Transaktion { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchungszeile> Buchungen { get; set; }
    }
}
