/*
 * Describes a request for hours with the same JSON keys and limits as StundenOBJ for the fields
 * they share, but with one position set and no QuelleStop, Kuerzung, KuerzungMonat or Gesperrt.
 * Derives from DefaulModel and nests whole PROMitarbeiter and Stundenart objects. Every key is
 * optional; a missing or null value leaves the CLR default, so the model cannot tell an omitted
 * number or flag from 0 or false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Stundenantraege : DefaulModel
    {
        [JsonProperty("StundenNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 StundenNr { get; set; }

        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Stundenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Stundenart Stundenart { get; set; }

        /// <summary>
        /// Date kept as a string; any format is accepted on reading.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String Datum { get; set; }

        /// <summary>
        /// Only validation enforces the 10-character limit; JSON conversion does not apply it.
        /// </summary>
        [JsonProperty("StartZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public String StartZeit { get; set; }

        [JsonProperty("EndZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public String EndZeit { get; set; }

        /// <summary>
        /// Stunden and Pause are independent doubles; nothing here derives them from StartZeit and
        /// EndZeit.
        /// </summary>
        [JsonProperty("Stunden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Stunden { get; set; }

        [JsonProperty("Pause", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Pause { get; set; }

        [JsonProperty("KaWo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(6)]
        public String KaWo { get; set; }

        [JsonProperty("Quelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public String Quelle { get; set; }

        /// <summary>
        /// Single position without Stop twins; 0 stands both for unset and for an actual zero
        /// coordinate.
        /// </summary>
        [JsonProperty("Latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Latitude { get; set; }

        [JsonProperty("Longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Longitude { get; set; }

        [JsonProperty("Accuracy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Accuracy { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String Bemerkungen { get; set; }

        /// <summary>
        /// Plain Int32, so any integer is carried as is.
        /// </summary>
        [JsonProperty("Status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Status { get; set; }
    }
}
