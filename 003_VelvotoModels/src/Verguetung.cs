/*
 * Models a Verguetung for Json.NET: header text, stop details, booking and document numbers, an
 * Adresse, Haben and Soll accounts, a Waehrung with Kurs, FW/SW tax and amount pairs,
 * Sachbearbeiter, Stellvertreter and FreigegebenDurch values and a list of Buchungszeile lines. No
 * member is required in JSON. Null references and strings are dropped on output, while ints,
 * doubles and bools are always written. Dates are plain strings, so the class applies no date
 * format of its own.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Verguetung : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StopBemerkung { get; set; }

        /// <summary>
        /// Stopdatum, like every date field here, is a string, so nothing in this class checks that
        /// it holds a valid date.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Stopdatum { get; set; }

        /// <summary>
        /// BuchungNr, BuchungszeileNr, Buchung and Belegnummer read as 0 when missing, so a missing
        /// value and an explicit 0 look the same after reading.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Buchung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Belegdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Belegnummer { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EinzahlungMitteilung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Verfalldatum { get; set; }

        /// <summary>
        /// Adresse, HabenKonto, SollKonto and Waehrung are nested objects that stay null when the
        /// JSON lacks them.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EsrKodierzeile { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        /// <summary>
        /// Kurs is an independent double; setting it does not recompute BetragSW or any tax value,
        /// since all members are plain auto-properties.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        /// <summary>
        /// Each tax and amount value comes as an FW/SW pair, using the suffixes Saldo documents (FW
        /// for Fremdwährung, SW for the systemweiten Kontorahmen); the two halves are set
        /// separately and never checked against each other.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstext { get; set; }

        /// <summary>
        /// BillId is a free string; nothing here checks its form.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BillId { get; set; }

        /// <summary>
        /// Each person is stored twice, as a plain value and a matching Name string, and the class
        /// does not keep the two in step.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Sachbearbeiter { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SachbearbeiterName { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Stellvertreter { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StellvertreterName { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FreigegebenDurch { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FreigegebenDurchName { get; set; }

        /// <summary>
        /// Belegbild carries no length attribute, so any string length is accepted.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Belegbild { get; set; }

        /// <summary>
        /// Buchungen has no initializer, so it is null unless set or supplied by the JSON, and a
        /// null list is left out on output; check for null before iterating.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchungszeile> Buchungen { get; set; }
    }
}
