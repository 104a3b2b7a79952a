/*
 * Models an Occasionsobjekt with an int number and five description lines, Bezeichnung1 to
 * Bezeichnung5, each capped at 100 characters by StringLength. Newtonsoft.Json maps every member
 * to the key of its own name and omits null lines. For example, an object with only Bezeichnung1
 * set writes that line and OccasionsobjektNr, along with any members from DefaulModel.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Occasionsobjekt : DefaulModel
    {
        [JsonProperty("OccasionsobjektNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int OccasionsobjektNr { get; set; }

        /// <summary>
        /// The 100-character cap applies to each line separately and is twice the 50 used for
        /// Bezeichnung in the other models shown.
        /// </summary>
        [JsonProperty("Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1 { get; set; }

        [JsonProperty("Bezeichnung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung2 { get; set; }

        [JsonProperty("Bezeichnung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung3 { get; set; }

        [JsonProperty("Bezeichnung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung4 { get; set; }

        [JsonProperty("Bezeichnung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung5 { get; set; }
    }
}
