/*
 * Describes one Verbindungsprotokoll entry as a Json.NET data object: numbers and flags, a nested
 * Bank, a Datei name capped at 255 characters, and date and time kept as separate strings. No
 * member is required in JSON, and null references and strings are left out when writing.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Verbindungsprotokoll : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int VerbindungsprotokollNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Archivdaten { get; set; }

        /// <summary>
        /// A null Bank is omitted from output and stays null after reading, so callers must check
        /// it before use.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Bank Bank { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Datei { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KontoBestand { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SitzungId { get; set; }

        /// <summary>
        /// Typ's values are not defined in this class; an absent field leaves it at 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Typ { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Zeit { get; set; }
    }
}
