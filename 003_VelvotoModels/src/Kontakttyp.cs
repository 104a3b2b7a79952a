/*
 * Contact-type model that adds a display string to its two serialized fields, KontakttypNr and
 * Bezeichnung; DisplayText is left out of JSON and only delegates to ToString.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kontakttyp : DefaulModel
    {
        [JsonIgnore]
        public string DisplayText
        {
            get
            {
                return this.ToString();
            }
        }
        /// <summary>
        /// Joins Bezeichnung and KontakttypNr in parentheses with no space and drops either part
        /// that is null or whitespace: "Mail" and "3" give "Mail(3)", and two blank parts give an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return (!string.IsNullOrWhiteSpace(this.Bezeichnung) ? this.Bezeichnung : "") + (!string.IsNullOrWhiteSpace(this.KontakttypNr) ? "(" + this.KontakttypNr + ")" : "");
        }

      /// <summary>  Kontakttyp - Kontakttypbezeichnungsnummer   </summary>
      [JsonProperty(PropertyName = "KontakttypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
      [StringLength(10)]
      public string KontakttypNr { get; set; }
        /// <summary>  Kontakttyp - Kontakttypbezeichnung   </summary>
        [JsonProperty(PropertyName = "Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
      [StringLength(40)]
      public string Bezeichnung { get; set; }
    }
}
