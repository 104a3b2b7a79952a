/*
 * Stores one GS1 data field of an article. It holds the field text and type, a GTIN, a LAG record
 * string, and the value either as a number or as a string with a base form and three language
 * variants, all as a DefaulModel-derived JSON object.
 */
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class GS1 : DefaulModel
    {
        [Newtonsoft.Json.JsonProperty("GS1Nr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int GS1Nr { get; set; }

        [Newtonsoft.Json.JsonProperty("Artikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// Feld, WertString and the three language variants each allow 250 characters under
        /// DataAnnotations validation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Feld", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Feld { get; set; }

        /// <summary>
        /// Feldtyp and WertNummer are ints that always appear in the output. Nothing here ties
        /// Feldtyp to whether WertNummer or the WertString fields carry the value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Feldtyp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Feldtyp { get; set; }

        [Newtonsoft.Json.JsonProperty("Gs1SatzLAG", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(25)]
        public string Gs1SatzLAG { get; set; }

        /// <summary>
        /// Gtin is kept as a string of up to 50 characters, so leading zeros survive that an int or
        /// long would drop.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Gtin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Gtin { get; set; }

        [Newtonsoft.Json.JsonProperty("WertNummer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int WertNummer { get; set; }

        [Newtonsoft.Json.JsonProperty("WertString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(250)]
        public string WertString { get; set; }

        /// <summary>
        /// WertStringIT, WertStringFR and WertStringEN are independent of WertString. An unset
        /// translation stays null and is left out of the JSON, with no fallback to the base string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("WertStringIT", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(250)]
        public string WertStringIT { get; set; }

        [Newtonsoft.Json.JsonProperty("WertStringFR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(250)]
        public string WertStringFR { get; set; }

        [Newtonsoft.Json.JsonProperty("WertStringEN", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(250)]
        public string WertStringEN { get; set; }
    }
}
