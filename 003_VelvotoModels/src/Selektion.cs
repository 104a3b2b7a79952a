/*
 * Describes one field entry as a JSON model: its Feldname, the Wert and StandardWert, an
 * Operation, Feldtyp and Felddefinition strings, a Bezeichnung and two flags. None of the strings
 * has a length cap. Wert and StandardWert stay strings whatever Feldtyp says, and this class
 * converts nothing.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Selektion
    {
        [JsonProperty("Feldname", NullValueHandling = NullValueHandling.Ignore)]
        public string Feldname { get; set; }

        [JsonProperty("Wert", NullValueHandling = NullValueHandling.Ignore)]
        public string Wert { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("StandardWert", NullValueHandling = NullValueHandling.Ignore)]
        public string StandardWert { get; set; }

        [JsonProperty("Operation", NullValueHandling = NullValueHandling.Ignore)]
        public string Operation { get; set; }

        [JsonProperty("Feldtyp", NullValueHandling = NullValueHandling.Ignore)]
        public string Feldtyp { get; set; }

        [JsonProperty("Felddefinition", NullValueHandling = NullValueHandling.Ignore)]
        public string Felddefinition { get; set; }

        /// <summary>
        /// Zwingend and Speichern are bools, so they are always written. A missing JSON value
        /// leaves them false.
        /// </summary>
        [JsonProperty("Zwingend", NullValueHandling = NullValueHandling.Ignore)]
        public bool Zwingend { get; set; }

        [JsonProperty("Speichern", NullValueHandling = NullValueHandling.Ignore)]
        public bool Speichern { get; set; }
    }
}
