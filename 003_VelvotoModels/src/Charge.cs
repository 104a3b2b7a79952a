/*
 * Describes a batch as a DefaulModel-derived JSON object with a number, a label, an inactive flag,
 * two date strings, an int shelf-life value and a link to the batch it came from.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Charge : DefaulModel
    {
        /// <summary>
        /// StringLength(50) is checked only when DataAnnotations validation runs. Newtonsoft.Json
        /// reads and writes longer strings without complaint.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChargeNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public String ChargeNr { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public String Bezeichnung { get; set; }

        [Newtonsoft.Json.JsonProperty("Inaktiv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Boolean Inaktiv { get; set; }

        /// <summary>
        /// Auslaufsdatum and Herstelldatum are strings and Haltbarkeit is an int. No code here
        /// derives one date from the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Auslaufsdatum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String Auslaufsdatum { get; set; }

        [Newtonsoft.Json.JsonProperty("Haltbarkeit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Haltbarkeit { get; set; }

        [Newtonsoft.Json.JsonProperty("Herstelldatum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Herstelldatum { get; set; }

        /// <summary>
        /// UrsprungsCharge nests another Charge, so a chain of origin batches is serialized
        /// recursively. Under default Newtonsoft settings, a Charge that reaches itself again
        /// through this chain makes serialization throw on the reference loop.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UrsprungsCharge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Charge UrsprungsCharge { get; set; }
    }
}
