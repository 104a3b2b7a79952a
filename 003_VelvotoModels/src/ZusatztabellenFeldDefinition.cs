/*
 * Describes one field of an extra table as JSON, covering its name, data and field type, title,
 * size, layout position and link settings. Each property uses a key of its own name and none is
 * required. Null strings are left out on writing, while ints are always written.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class ZusatztabellenFeldDefinition
    {
        [JsonProperty("Format", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Format { get; set; }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Name { get; set; }

        [JsonProperty("Datentyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Datentyp { get; set; }

        /// <summary>
        /// Feldtyp is limited to 10 characters here but to 50 in ZusatzfeldDefinition, so a value
        /// that passes validation there can fail it here.
        /// </summary>
        [JsonProperty("Feldtyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string Feldtyp { get; set; }

        [JsonProperty("Laenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Laenge { get; set; }

        [JsonProperty("Titel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Titel { get; set; }

        /// <summary>
        /// Anordnung, Anzeigelaenge, Suche, Links and Oben are plain ints with no range checked,
        /// written as 0 when unset.
        /// </summary>
        [JsonProperty("Anordnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Anordnung { get; set; }

        [JsonProperty("Dezimalstellen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Dezimalstellen { get; set; }

        [JsonProperty("Anzeigelaenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Anzeigelaenge { get; set; }

        [JsonProperty("Suche", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Suche { get; set; }

        [JsonProperty("Hoehe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Hoehe { get; set; }

        /// <summary>
        /// The 254 limit, like the others here, applies only under DataAnnotations validation, not
        /// during JSON reading or writing.
        /// </summary>
        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(254)]
        public string Bemerkungen { get; set; }

        [JsonProperty("Links", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Links { get; set; }

        [JsonProperty("Oben", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Oben { get; set; }

        /// <summary>
        /// Link and Suchfeld carry no StringLength, so validation puts no bound on them.
        /// </summary>
        [JsonProperty("Link", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Link { get; set; }

        [JsonProperty("Suchfeld", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Suchfeld { get; set; }
    }
}
