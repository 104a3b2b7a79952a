/*
 * Names a Lieferart in one Sprache with a description capped at 40 characters by validation,
 * shorter than the 50 allowed on Lieferart itself.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class LieferartText: DefaulModel
    {
        [JsonProperty("LieferartTextNr", NullValueHandling = NullValueHandling.Ignore)]
        public int LieferartTextNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// The full Lieferart, with its own nested objects, is embedded in this record's JSON.
        /// </summary>
        [JsonProperty("Lieferart", NullValueHandling = NullValueHandling.Ignore)]
        public Lieferart Lieferart { get; set; }

        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }
    }
}
