/*
 * Carries a clock-in state as JSON: a flag, a time stamp kept as a string and an Int32 StundenNr,
 * each left at its default when absent or null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Stempel 
    {
        [JsonProperty("Eingestempelt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Eingestempelt { get; set; }

        /// <summary>
        /// Plain string, so no time format is checked on reading.
        /// </summary>
        [JsonProperty("EinstempelnZeitpunkt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String EinstempelnZeitpunkt { get; set; }

        [JsonProperty("StundenNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Int32 StundenNr { get; set; }
    }
}
