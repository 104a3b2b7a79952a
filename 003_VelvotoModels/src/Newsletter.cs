/*
 * Models a newsletter with a number, name and subject, plus a display line built from NewsletterNr
 * and Betreff.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Newsletter : DefaulModel
    {
        /// <summary>
        /// Browsable(false) keeps this computed text out of property grids, and JsonIgnore keeps it
        /// out of JSON.
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public string TestoVisualizzato
        {
            get { return $" ?CRM_NLTypen.Bezeichnung? {this.NewsletterNr} ?Datum? : {this.Betreff}"; }
        }

        [JsonProperty("NewsletterNr", NullValueHandling = NullValueHandling.Ignore)]
        public int NewsletterNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Betreff", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Betreff { get; set; }


    }
}
