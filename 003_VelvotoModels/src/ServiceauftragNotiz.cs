/*
 * Describes one note attached to a Serviceauftrag for Json.NET. It has nested Serviceauftrag,
 * PROMitarbeiter and ServiceauftragNotizart objects, numeric fields and date and text values kept
 * as strings. Absent keys are allowed on input; null references and strings are dropped on output,
 * while the int fields are always written.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ServiceauftragNotiz : DefaulModel
    {
        [JsonProperty("NotizNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int NotizNr { get; set; }
        [JsonProperty("Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }
        [JsonProperty("Notizart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ServiceauftragNotizart Notizart { get; set; }
        /// <summary>
        /// A plain int rather than an object reference; it is 0 when absent.
        /// </summary>
        [JsonProperty("Position", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Position { get; set; }
        /// <summary>
        /// An int, not a bool, so any integer value received is stored and written back unchanged.
        /// </summary>
        [JsonProperty("Intern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Intern { get; set; }
        /// <summary>
        /// Datum and Termin are unparsed strings.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }
        [JsonProperty("Notiz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notiz { get; set; }
        /// <summary>
        /// Held separately from Notiz; this class does not derive either one from the other.
        /// </summary>
        [JsonProperty("NotizRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizRTF { get; set; }
        /// <summary>
        /// Both ends of the alarm window are plain strings, and this class does not enforce their
        /// order.
        /// </summary>
        [JsonProperty("AlarmDatumVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumVon { get; set; }
        [JsonProperty("AlarmDatumBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumBis { get; set; }
    }
}
