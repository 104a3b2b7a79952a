/*
 * Gathers address and contact strings for one record, plus a few int and bool settings, as a plain
 * JSON model without a base class. Each string has its own StringLength cap, enforced only when
 * DataAnnotations validation runs. Null strings are omitted from output, while the value-type
 * members are always written.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Stammdaten
    {
        [JsonProperty("Anschrift", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Anschrift { get; set; }

        /// <summary>
        /// Berechtigung is a bare int rather than an object. It is always serialized, with 0 when
        /// unset.
        /// </summary>
        [JsonProperty("Berechtigung", NullValueHandling = NullValueHandling.Ignore)]
        public int Berechtigung { get; set; }

        [JsonProperty("EMail", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string EMail { get; set; }

        [JsonProperty("Fax", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Fax { get; set; }

        [JsonProperty("Firma", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Firma { get; set; }

        [JsonProperty("Homepage", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Homepage { get; set; }

        /// <summary>
        /// NoAutoLogin defaults to false, so a payload that omits it deserializes with the flag
        /// cleared.
        /// </summary>
        [JsonProperty("NoAutoLogin", NullValueHandling = NullValueHandling.Ignore)]
        public bool NoAutoLogin { get; set; }

        [JsonProperty("Ort", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// PLZ allows 20 characters here, while Ortschaft caps its PLZ at 10, so a value that is
        /// valid here can fail validation there.
        /// </summary>
        [JsonProperty("PLZ", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string PLZ { get; set; }

        /// <summary>
        /// Sprache is an int here, not the Sprache model whose SpracheNr is a string of up to 4
        /// characters, so the two cannot be assigned to each other directly.
        /// </summary>
        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        public int Sprache { get; set; }

        [JsonProperty("Strasse", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Strasse { get; set; }

        [JsonProperty("HausNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(16)]
        public string HausNr { get; set; }

        [JsonProperty("Telefon", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Telefon { get; set; }

    }
}
