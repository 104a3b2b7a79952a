/*
 * Describes one hours record as a JSON contract derived from DefaulModel, nesting whole
 * PROMitarbeiter and Stundenart objects rather than their keys. Dates and times travel as strings,
 * so no format is checked on reading, while durations and coordinates are doubles. Every property
 * is optional: a missing key or a JSON null leaves the CLR default, so 0 and false cannot be told
 * apart from absent. Quelle, Latitude, Longitude and Accuracy each have a Stop-suffixed twin,
 * which Stundenantraege lacks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class StundenOBJ : DefaulModel
    {
        [JsonProperty("StundenNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 StundenNr { get; set; }

        /// <summary>
        /// Nested object; when the JSON value is null the Ignore setting skips it and the property
        /// stays null.
        /// </summary>
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Stundenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Stundenart Stundenart { get; set; }

        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String Datum { get; set; }

        /// <summary>
        /// StringLength(10) is checked only by data-annotation validation; JSON reading accepts
        /// longer strings without error.
        /// </summary>
        [JsonProperty("StartZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public String StartZeit { get; set; }

        [JsonProperty("EndZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public String EndZeit { get; set; }

        /// <summary>
        /// A JSON null is skipped and a missing key is not set, so both leave Stunden at 0.
        /// </summary>
        [JsonProperty("Stunden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Stunden { get; set; }

        [JsonProperty("Pause", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Pause { get; set; }

        /// <summary>
        /// Limited to 6 characters by validation only, like the other StringLength limits here.
        /// </summary>
        [JsonProperty("KaWo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(6)]
        public String KaWo { get; set; }

        [JsonProperty("Quelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public String Quelle { get; set; }

        /// <summary>
        /// Stop-side counterpart of Quelle, with the same 50-character validation limit.
        /// </summary>
        [JsonProperty("QuelleStop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public String QuelleStop { get; set; }

        /// <summary>
        /// Defaults to 0 when absent, so an unset position reads as 0,0 rather than as missing.
        /// </summary>
        [JsonProperty("Latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Latitude { get; set; }

        [JsonProperty("Longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Longitude { get; set; }

        [JsonProperty("Accuracy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Accuracy { get; set; }

        /// <summary>
        /// Stop-side coordinates mirror Latitude, Longitude and Accuracy and share their 0 default.
        /// </summary>
        [JsonProperty("LatitudeStop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double LatitudeStop { get; set; }

        [JsonProperty("LongitudeStop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double LongitudeStop { get; set; }

        [JsonProperty("AccuracyStop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double AccuracyStop { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String Bemerkungen { get; set; }

        [JsonProperty("Kuerzung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Kuerzung { get; set; }

        [JsonProperty("KuerzungMonat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean KuerzungMonat { get; set; }

        [JsonProperty("Gesperrt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Gesperrt { get; set; }

        /// <summary>
        /// Plain Int32 with no enum attached, so any integer round-trips unchanged.
        /// </summary>
        [JsonProperty("Status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Status { get; set; }
    }
}
