/*
 * Models a letter as a JSON payload with its number, name, subject, plain and RTF text and type,
 * plus a computed display string.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Brief : DefaulModel
    {
        [JsonIgnore]
        [Browsable(false)]
        public string TestoVisualizzato
        {
            // Interpolation turns a null Typ into empty text, so the string then begins with a
            // space followed by BriefNr.
            get { return $"{this.Typ?.Bezeichnung} {this.BriefNr} : ?Datum? {this.Betreff}"; }
        }

        [JsonProperty("BriefNr", NullValueHandling = NullValueHandling.Ignore)]
        public int BriefNr { get; set; }

        /// <summary>
        /// StringLength takes effect only when data-annotation validation runs; serialization does
        /// not enforce it.
        /// </summary>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Betreff", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Betreff { get; set; }

        [JsonProperty("Text", NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }

        [JsonProperty("TextRTF", NullValueHandling = NullValueHandling.Ignore)]
        public string TextRTF { get; set; }

        [JsonProperty("Typ", NullValueHandling = NullValueHandling.Ignore)]
        public BriefTyp Typ { get; set; }


    }
}
