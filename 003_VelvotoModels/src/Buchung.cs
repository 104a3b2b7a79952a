/*
 * A Json.NET-serialized booking record that nests its lines as Buchungszeile items and further
 * Buchung objects under Belege, so one object can carry a whole tree of records. Every property
 * has NullValueHandling.Ignore, but that setting drops only null strings, references and
 * collections from the output. The int and bool properties can never be null, so they are always
 * written, as 0 or false when unset. Dates are plain strings, and the StringLength limits apply
 * only where DataAnnotations validation runs, not during JSON conversion.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Buchung
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belegdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Belegnummer { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Kondition Kondition { get; set; }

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
        public ICollection<Buchungszeile> Buchungen { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchung> Belege { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Belegstopp { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string StopBemerkung { get; set; }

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
        public string Ablehnungsgrund { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(2500)]
        public string AblehnungBemerkung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belegbild { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Stellvertreter { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Transaktion { get; set; }
    }
}
