/*
 * JSON model on DefaulModel that holds a SollstundenplanNr, a Bezeichnung of up to 50 characters
 * and eight double hour values, one per weekday plus StundenFerientag. Because every hour value is
 * a value type, all eight are always serialized, even at 0.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    public class Sollstundenplan : DefaulModel
    {
        [JsonProperty("SollstundenplanNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SollstundenplanNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Each day is a double, so fractional hours such as 8.5 or 4.25 round-trip through JSON
        /// unchanged. A day missing from the payload deserializes as 0.
        /// </summary>
        [JsonProperty("StundenMontag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenMontag { get; set; }

        [JsonProperty("StundenDienstag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenDienstag { get; set; }

        [JsonProperty("StundenMittwoch", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenMittwoch { get; set; }

        [JsonProperty("StundenDonnerstag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenDonnerstag { get; set; }

        [JsonProperty("StundenFreitag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenFreitag { get; set; }

        [JsonProperty("StundenSamstag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenSamstag { get; set; }

        [JsonProperty("StundenSonntag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenSonntag { get; set; }

        /// <summary>
        /// StundenFerientag is an eighth value stored beside the seven weekdays; this class does
        /// not derive it from them.
        /// </summary>
        [JsonProperty("StundenFerientag", NullValueHandling = NullValueHandling.Ignore)]
        public double StundenFerientag { get; set; }


    }
}
