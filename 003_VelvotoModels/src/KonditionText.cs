/*
 * Pairs a Kondition with a Sprache to give it a description in that language, up to 100 characters
 * under validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class KonditionText : DefaulModel
    {
        [JsonProperty("KonditionTextNr", NullValueHandling = NullValueHandling.Ignore)]
        public int KonditionTextNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// The whole Kondition object is nested in the JSON rather than referenced by its number.
        /// </summary>
        [JsonProperty("Kondition", NullValueHandling = NullValueHandling.Ignore)]
        public Kondition Kondition { get; set; }

        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }
    }
}
