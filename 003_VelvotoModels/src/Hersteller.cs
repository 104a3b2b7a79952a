/*
 * Describes a manufacturer with contact data and a postal address as a DefaulModel-derived JSON
 * object. Region and Land are nested objects, and every other address part is a length-limited
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Hersteller : DefaulModel
    {
        /// <summary>
        /// Int32 is the same type as int, so HerstellerNr is always written, as 0 when unset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HerstellerNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 HerstellerNr { get; set; }

        /// <summary>
        /// The StringLength values cap contact fields for DataAnnotations validation only: 100 for
        /// EMail and Homepage, and 20 for Fax and Telefon.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("EMail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String EMail { get; set; }

        [Newtonsoft.Json.JsonProperty("Fax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(20)]
        public String Fax { get; set; }

        [Newtonsoft.Json.JsonProperty("Firma", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(70)]
        public String Firma { get; set; }

        [Newtonsoft.Json.JsonProperty("Homepage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Homepage { get; set; }

        /// <summary>
        /// Region and Land are whole objects, so a client sends JSON sub-objects for them, not bare
        /// codes. A null one is omitted from the output.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Region", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Region Region { get; set; }

        [Newtonsoft.Json.JsonProperty("Land", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Land Land { get; set; }

        [Newtonsoft.Json.JsonProperty("Ort", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(40)]
        public String Ort { get; set; }

        /// <summary>
        /// PLZ is a string of up to 10 characters, so it keeps leading zeros and any letters a
        /// postal code contains.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PLZ", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(10)]
        public String PLZ { get; set; }

        [Newtonsoft.Json.JsonProperty("Strasse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(70)]
        public String Strasse { get; set; }

        [Newtonsoft.Json.JsonProperty("Telefon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(20)]
        public String Telefon { get; set; }

        /// <summary>
        /// HausNr is separate from Strasse and holds up to 16 characters, enough for a value such
        /// as 12a. The two are never joined here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HausNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(16)]
        public String HausNr { get; set; }
    }
}
