/*
 * Price list header with a text key of at most 10 characters, a name, a validity window, a Netto
 * flag and a Waehrung. The key is a string, unlike the int keys of most models here, so leading
 * zeros and letters are kept.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Preisliste : DefaulModel
    {
        [JsonProperty("PreislisteNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string PreislisteNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Both bounds are strings that are never parsed, and nothing checks that GueltigVon comes
        /// before GueltigBis. Either one may be null, and it is then left out of the output.
        /// </summary>
        [JsonProperty("GueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }
        [JsonProperty("GueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }
        [JsonProperty("Netto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Netto { get; set; }
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
    }
}
