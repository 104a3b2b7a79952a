/*
 * JSON model on DefaulModel that links a PROMitarbeiter to a Sollstundenplan for the span from
 * DatumVon to DatumBis, with its own int SollstundenplanHistoryNr. Both nested objects are
 * serialized in full when set and omitted when null.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    public class SollstundenplanHistory : DefaulModel
    {
        [JsonProperty("SollstundenplanHistoryNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SollstundenplanHistoryNr { get; set; }

        /// <summary>
        /// Both dates are plain strings, so no date format is parsed or checked during
        /// serialization, and this class neither parses nor compares them.
        /// </summary>
        [JsonProperty("DatumVon", NullValueHandling = NullValueHandling.Ignore)]
        public string DatumVon { get; set; }

        [JsonProperty("DatumBis", NullValueHandling = NullValueHandling.Ignore)]
        public string DatumBis { get; set; }

        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Sollstundenplan", NullValueHandling = NullValueHandling.Ignore)]
        public Sollstundenplan Sollstundenplan { get; set; }
    }
}
