/*
 * Describes one stock movement. It holds an int Typ, a double Menge, optional Lagerort, Lagerplatz
 * and Charge references, a SerieNr of up to 50 characters, and a LagerbewegungZusatz with extra
 * details. Unlike most of the models shown, it does not derive from DefaulModel, so only these
 * members are serialized.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Lagerbewegung
    {
        /// <summary>
        /// Typ is a bare int. The meaning of its values is not defined in this class, and a missing
        /// key leaves 0.
        /// </summary>
        [JsonProperty("Typ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Typ { get; set; }

        [JsonProperty("Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }

        [JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        [JsonProperty("Lagerplatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }

        [JsonProperty("Charge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Charge Charge { get; set; }

        [JsonProperty("SerieNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string SerieNr { get; set; }

        [JsonProperty("Zusatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public LagerbewegungZusatz Zusatz { get; set; }
    }
}
