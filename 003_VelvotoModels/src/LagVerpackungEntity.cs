/*
 * Describes a packaging type for JSON transfer, with text fields for number, label, description
 * and file, plus whole-number dimensions and a floating-point weight. Null text fields are dropped
 * when writing; the numeric fields are always written.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagVerpackungEntity : BaseEntity
    {
        [JsonProperty("VerpackungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VerpackungNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Beschreibung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Beschreibung { get; set; }
        /// <summary>
        /// Length, width, height and wall thickness all use the int type, and each defaults to 0
        /// when its key is absent or null.
        /// </summary>
        [JsonProperty("Laenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Laenge { get; set; }
        [JsonProperty("Breite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Breite { get; set; }
        [JsonProperty("Hoehe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Hoehe { get; set; }
        [JsonProperty("Wandstaerke", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Wandstaerke { get; set; }
        /// <summary>
        /// Gewicht is a double, so fractional weights survive the round trip, unlike the
        /// whole-number dimensions above.
        /// </summary>
        [JsonProperty("Gewicht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }
        [JsonProperty("Datei", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datei { get; set; }
    }
}
