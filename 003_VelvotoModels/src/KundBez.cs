/*
 * Pairs a customer-side article number with a stock article number for one address, identified by
 * a running number. Alongside these it carries barcode and EAN strings, five description lines, a
 * sales price and a TrustBox integer, as a DefaulModel-derived JSON object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class KundBez : DefaulModel
    {
        /// <summary>
        /// LaufNr and AdressNr are plain Int32 keys rather than nested objects, so the address is
        /// linked by number outside this class. Both are written as 0 when unset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LaufNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 LaufNr { get; set; }

        [Newtonsoft.Json.JsonProperty("AdressNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 AdressNr { get; set; }

        /// <summary>
        /// ArtikelNrKunde allows 100 characters but ArtikelNrLager only 50. A 60-character value
        /// passes the first limit and fails the second under DataAnnotations validation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ArtikelNrKunde", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String ArtikelNrKunde { get; set; }

        [Newtonsoft.Json.JsonProperty("ArtikelNrLager", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public String ArtikelNrLager { get; set; }

        /// <summary>
        /// Barcode and EAN are separate 30-character strings. Nothing here keeps them equal or
        /// checks their digits.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Barcode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(30)]
        public String Barcode { get; set; }

        /// <summary>
        /// Bezeichnung1 to Bezeichnung5 are independent description lines of up to 100 characters
        /// each. Unset lines stay null and are left out of the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bezeichnung1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Bezeichnung1 { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Bezeichnung2 { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Bezeichnung3 { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Bezeichnung4 { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Bezeichnung5 { get; set; }

        [Newtonsoft.Json.JsonProperty("EAN", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(30)]
        public String EAN { get; set; }

        /// <summary>
        /// TrustBox is an Int32 that is always serialized.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TrustBox", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 TrustBox { get; set; }

        /// <summary>
        /// Verkaufspreis is a Double, and this class has no currency field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Verkaufspreis", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Double Verkaufspreis { get; set; }
    }
}
