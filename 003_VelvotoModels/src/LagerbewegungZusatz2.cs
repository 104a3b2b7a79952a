/*
 * Carries optional extra details for a stock movement: three date values and remarks, all stored
 * as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class LagerbewegungZusatz2
    {
        /// <summary>
        /// The dates stay strings, so no format is checked here. Each unset one is null and omitted
        /// from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LieferungAm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String LieferungAm { get; set; }

        [Newtonsoft.Json.JsonProperty("ReservierenAb", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String ReservierenAb { get; set; }

        [Newtonsoft.Json.JsonProperty("UngueltigAb", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String UngueltigAb { get; set; }

        /// <summary>
        /// Bemerkungen has no length limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bemerkungen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String Bemerkungen { get; set; }
    }
}
