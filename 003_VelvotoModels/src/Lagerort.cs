/*
 * Identifies a storage location by a string number of up to 10 characters and a label of up to 40,
 * as a DefaulModel-derived JSON object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Lagerort : DefaulModel
    {
        /// <summary>
        /// The number is a string, so a value such as 007 keeps its leading zeros.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LagerortNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(10)]
        public String LagerortNr { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(40)]
        public String Bezeichnung { get; set; }
    }
}
