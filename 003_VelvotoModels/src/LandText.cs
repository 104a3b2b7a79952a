/*
 * Gives a country's name in one language, identifying both the country and the language by short
 * strings rather than nested objects.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class LandText : DefaulModel
    {
        [JsonProperty("LandNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(5)]
        public string LandNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(60)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Up to 4 characters under validation, unlike the Sprache object used by KonditionText and
        /// LieferartText.
        /// </summary>
        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(4)]
        public string Sprache { get; set; }
    }
}
