/*
 * Describes a note attached to an item. It links an author, a note type and a language, and holds
 * plain and RTF text, date fields and one flag for each area the note applies to. Each property
 * maps one-to-one onto a JSON key of the same name through Json.NET. Null references are dropped
 * when writing, and missing or null keys keep their defaults when reading.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Notiz3 : DefaulModel
    {
        [JsonProperty("NotizNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int NotizNr { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Notizart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Notizart3 Notizart { get; set; }

        /// <summary>
        /// Dates are kept as raw strings, so no format is parsed or checked here. Whatever text the
        /// JSON carries passes through unchanged.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }

        [JsonProperty("Notiz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notiz { get; set; } 

        /// <summary>
        /// Holds the note in RTF form next to the plain Notiz text. The two are separate
        /// properties, and nothing here keeps them in step.
        /// </summary>
        [JsonProperty("NotizRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizRTF { get; set; } 

        [JsonProperty("AlarmDatumVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumVon { get; set; }

        [JsonProperty("AlarmDatumBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumBis { get; set; }

        /// <summary>
        /// These area flags are always serialized, with unset ones written as false.
        /// </summary>
        [JsonProperty("Kundeninstallation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Kundeninstallation { get; set; }

        [JsonProperty("Auftragsbearbeitung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Auftragsbearbeitung { get; set; }

        [JsonProperty("Einkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Einkauf { get; set; }

        [JsonProperty("Intern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Intern { get; set; }

        [JsonProperty("Webshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Webshop { get; set; }

        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }
    }
}
