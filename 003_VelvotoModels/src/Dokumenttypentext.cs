/*
 * Holds one text entry for a document type. It ties an int number and a Bezeichnung of up to 50
 * characters to a Dokumenttyp, a Sprache and a TextObj, all serialized by Newtonsoft.Json under
 * keys equal to the property names, with nulls omitted.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Dokumenttypentext : DefaulModel
    {
        [JsonProperty("DokumenttypentextNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DokumenttypentextNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Embeds the full Dokumenttyp object, so serializing this entry also writes every non-null
        /// member of that type, including its bool and int members.
        /// </summary>
        [JsonProperty("Dokumenttyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokumenttyp Dokumenttyp { get; set; }

        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }

        [JsonProperty("Text", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public TextObj Text { get; set; }
    }
}
