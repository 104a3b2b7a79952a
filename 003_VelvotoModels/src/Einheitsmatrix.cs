/*
 * Links a storage unit and an invoicing unit, both full Einheit objects nested in the JSON, and
 * carries per-dimension labels, per-dimension flags and numeric factors. The class only stores
 * these values and performs no conversion itself.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    public class Einheitsmatrix : DefaulModel
    {

        [JsonProperty("EinheitLager", NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager { get; set; }
        [JsonProperty("EinheitRechnung", NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitRechnung { get; set; }
        [StringLength(50)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        [StringLength(20)]
        [JsonProperty("EinheitDim1", NullValueHandling = NullValueHandling.Ignore)]
        public string EinheitDim1 { get; set; }
        [StringLength(20)]
        [JsonProperty("EinheitDim2", NullValueHandling = NullValueHandling.Ignore)]
        public string EinheitDim2 { get; set; }
        [StringLength(20)]
        [JsonProperty("EinheitDim3", NullValueHandling = NullValueHandling.Ignore)]
        public string EinheitDim3 { get; set; }
        /// <summary>
        /// Value-type members such as these flags are never null, so NullValueHandling.Ignore never
        /// drops them: they are always written, for example as false, and a JSON null on input is
        /// skipped, which leaves false.
        /// </summary>
        [JsonProperty("RechnenDim1", NullValueHandling = NullValueHandling.Ignore)]
        public bool RechnenDim1 { get; set; }
        [JsonProperty("RechnenDim2", NullValueHandling = NullValueHandling.Ignore)]
        public bool RechnenDim2 { get; set; }
        [JsonProperty("RechnenDim3", NullValueHandling = NullValueHandling.Ignore)]
        public bool RechnenDim3 { get; set; }
        /// <summary>
        /// Stays 0.0 when absent from the JSON, as Multiplikator does; this class sets no other
        /// starting value.
        /// </summary>
        [JsonProperty("Divisor", NullValueHandling = NullValueHandling.Ignore)]
        public double Divisor { get; set; }
        [JsonProperty("Multiplikator", NullValueHandling = NullValueHandling.Ignore)]
        public double Multiplikator { get; set; }
        /// <summary>
        /// Integer with no range attribute; missing input leaves 0.
        /// </summary>
        [JsonProperty("Rundung", NullValueHandling = NullValueHandling.Ignore)]
        public int Rundung { get; set; }

    }
}
