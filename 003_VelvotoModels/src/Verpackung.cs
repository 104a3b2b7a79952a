/*
 * Describes a packaging type. It holds a key of up to 50 characters, a label of up to 250, a
 * free-length description, whole-number length, width, height and wall thickness, a weight as a
 * double, and a file reference of up to 255 characters.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Verpackung : DefaulModel
    {
        [JsonProperty("VerpackungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string VerpackungNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Beschreibung has no StringLength attribute, so validation never limits its length.
        /// </summary>
        [JsonProperty("Beschreibung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Beschreibung { get; set; }

        /// <summary>
        /// The four size values are ints, so fractional sizes cannot be held. No unit is stated in
        /// this class.
        /// </summary>
        [JsonProperty("Laenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Laenge { get; set; }

        [JsonProperty("Breite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Breite { get; set; }

        [JsonProperty("Hoehe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Hoehe { get; set; }

        [JsonProperty("Wandstaerke", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Wandstaerke { get; set; }

        [JsonProperty("Gewicht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }

        [JsonProperty("Datei", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Datei { get; set; }
    }
}
