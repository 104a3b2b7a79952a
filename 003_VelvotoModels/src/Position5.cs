/*
 * Describes one service position for Json.NET. It combines numeric keys, nested model objects
 * (Installation, Prioritaet, two Adresse instances, Vertragstyp, Auftrag, Standort,
 * Garantiezusatz, PROMitarbeiter, SRVStatus), text limited by StringLength, date values kept as
 * strings, and an extra-field map. Absent keys are allowed on input; null references and strings
 * are dropped on output, while ints, bools and the double are always written. The class is
 * standalone and does not derive from DefaulModel.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Position5
    {
        /// <summary>
        /// Non-nullable, so it is written as 0 when unset, and a JSON null on input leaves it at 0
        /// rather than throwing.
        /// </summary>
        [JsonProperty("PositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }
        /// <summary>
        /// Another plain int. This class keeps no reference to a Rapport object, only this number.
        /// </summary>
        [JsonProperty("OriginalRapportNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int OriginalRapportNr { get; set; }
        [JsonProperty("Installation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Installation Installation { get; set; }
        [JsonProperty("Prioritaet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Prioritaet Prioritaet { get; set; }
        /// <summary>
        /// Betreueradresse and Externadresse share the Adresse type and differ only by JSON key, so
        /// swapping the key strings would silently swap the addresses.
        /// </summary>
        [JsonProperty("Betreueradresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Betreueradresse { get; set; }
        [JsonProperty("Externadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Externadresse { get; set; }
        /// <summary>
        /// These length limits apply only when DataAnnotations validation runs; deserialization
        /// accepts any length.
        /// </summary>
        [JsonProperty("Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1 { get; set; }
        [JsonProperty("Vertragstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Vertragstyp Vertragstyp { get; set; }
        [JsonProperty("KonfigurationsID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string KonfigurationsID { get; set; }
        [JsonProperty("Seriennummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Seriennummer { get; set; }
        [JsonProperty("ProduktNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string ProduktNr { get; set; }
        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        [JsonProperty("Standort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Standort Standort { get; set; }
        [JsonProperty("Garantiezusatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Garantiezusatz Garantiezusatz { get; set; }
        /// <summary>
        /// Installationstermin and Garantieende are raw strings, so any format the sender uses
        /// passes through untouched and nothing is compared as a date.
        /// </summary>
        [JsonProperty("Installationstermin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Installationstermin { get; set; }
        [JsonProperty("Garantieende", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Garantieende { get; set; }
        [JsonProperty("HerstellerVertrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string HerstellerVertrag { get; set; }
        [JsonProperty("AuftragProblem", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuftragProblem { get; set; }
        /// <summary>
        /// Held apart from AuftragProblem; neither value is derived from the other here.
        /// </summary>
        [JsonProperty("AuftragProblemRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuftragProblemRTF { get; set; }
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }
        /// <summary>
        /// The full SRVStatus object is nested, including its flags, not just a status number.
        /// </summary>
        [JsonProperty("Status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SRVStatus Status { get; set; }
        /// <summary>
        /// DatumZeit, StartdatumZeit, EnddatumZeit and Termin are unparsed strings; this class does
        /// not enforce that the start precedes the end.
        /// </summary>
        [JsonProperty("DatumZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DatumZeit { get; set; }
        [JsonProperty("StartdatumZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartdatumZeit { get; set; }
        [JsonProperty("EnddatumZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EnddatumZeit { get; set; }
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }
        /// <summary>
        /// Always serialized, so false appears explicitly in output.
        /// </summary>
        [JsonProperty("FixTermin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool FixTermin { get; set; }
        /// <summary>
        /// A double, written as 0 when unset. A JSON value such as 1.5 keeps its fraction, unlike
        /// the int keys.
        /// </summary>
        [JsonProperty("Planzeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Planzeit { get; set; }
        [JsonProperty("Kundenbestellreferenz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Kundenbestellreferenz { get; set; }
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
        /// <summary>
        /// Json.NET stores nested JSON values here as JObject or JArray and plain values as
        /// primitives.
        /// </summary>
        [JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }
    }
}
