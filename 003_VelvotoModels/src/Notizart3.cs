/*
 * Defines a note type: its short key and label, alarm settings for orders and purchasing, display
 * and reminder options, CRM priority and status, and flags for tasks, appointments, privacy and
 * sync. Notiz3 refers to it through its Notizart property, so a serialized note with a type
 * carries this whole object nested under that key. The string lengths are capped only when
 * DataAnnotations validation runs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Notizart3 : DefaulModel
    {
        [JsonProperty("NotizartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string NotizartNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        [JsonProperty("AuftragAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AuftragAlarm { get; set; }

        /// <summary>
        /// AlarmFarbe, AlarmReihenfolge, AnzeigenAls, Erinnerung, PrioritaetCRM and StatusCRM are
        /// plain ints with no range check here. Each defaults to 0 when its key is absent or null.
        /// </summary>
        [JsonProperty("AlarmFarbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmFarbe { get; set; }

        [JsonProperty("AlarmReihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmReihenfolge { get; set; }

        [JsonProperty("AnzeigenAls", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AnzeigenAls { get; set; }

        [JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Aufgabe { get; set; }

        [JsonProperty("EinkaufAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool EinkaufAlarm { get; set; }

        [JsonProperty("Erinnerung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Erinnerung { get; set; }

        [JsonProperty("Haupt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Haupt { get; set; }

        /// <summary>
        /// Kategorien is free text with no length limit, unlike the two strings above it.
        /// </summary>
        [JsonProperty("Kategorien", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kategorien { get; set; }

        [JsonProperty("PrioritaetCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PrioritaetCRM { get; set; }

        [JsonProperty("Privat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Privat { get; set; }

        [JsonProperty("StatusCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int StatusCRM { get; set; }

        [JsonProperty("Synchronisieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Synchronisieren { get; set; }

        /// <summary>
        /// Termin is a bool here, while Notiz3 has a string Termin. The JSON key name is the same,
        /// but the value types differ.
        /// </summary>
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Termin { get; set; }
    }
}
