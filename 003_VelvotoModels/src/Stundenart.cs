/*
 * Defines an hours type as a JSON contract derived from DefaulModel, mostly a set of boolean
 * switches plus a nested Lohnart object. StundenartNr is a string key of up to 10 characters, not
 * a number. The validity range is two strings with no parsing here. As elsewhere, missing or null
 * values keep CLR defaults, so every switch is false unless the JSON sets it true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Stundenart : DefaulModel
    {
        [JsonProperty("StundenartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public String StundenartNr { get; set; }

        /// <summary>
        /// The 80-character limit is enforced by validation only.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public String Bezeichnung { get; set; }

        [JsonProperty("ZeitErfassen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean ZeitErfassen { get; set; }

        /// <summary>
        /// Double that stays 0 when the key is absent or null.
        /// </summary>
        [JsonProperty("Vorgabezeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double Vorgabezeit { get; set; }

        [JsonProperty("Stundenantrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Stundenantrag { get; set; }

        [JsonProperty("Ferien", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Ferien { get; set; }

        [JsonProperty("IstStundenPausen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean IstStundenPausen { get; set; }

        [JsonProperty("IstStundenKuerzungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean IstStundenKuerzungen { get; set; }

        [JsonProperty("KeineStundenabrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean KeineStundenabrechnung { get; set; }

        [JsonProperty("InOutlookKalenderSpeichern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean InOutlookKalenderSpeichern { get; set; }

        [JsonProperty("LohnperiodePlus1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean LohnperiodePlus1 { get; set; }

        /// <summary>
        /// Both bounds are free strings; nothing here ensures that GueltigVon comes before
        /// GueltigBis.
        /// </summary>
        [JsonProperty("GueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigVon { get; set; }

        [JsonProperty("GueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigBis { get; set; }

        /// <summary>
        /// Nested object that stays null when the key is missing or null.
        /// </summary>
        [JsonProperty("Lohnart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart Lohnart { get; set; }

        /// <summary>
        /// Plain Int32; the type itself fixes no colour format for it.
        /// </summary>
        [JsonProperty("FarbeKalender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 FarbeKalender { get; set; }
    }
}
