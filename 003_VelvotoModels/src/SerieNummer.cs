/*
 * Records one serial number for an item together with its storage location, storage place and
 * batch. Each of these is nested as a full object when set and omitted when null. The int
 * SerieNummerNr and the string SerieNr are separate properties with different types.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class SerieNummer : DefaulModel
    {
        [JsonProperty("SerieNummerNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SerieNummerNr { get; set; }

        [JsonProperty("SerieNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string SerieNr { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        [JsonProperty("Lagerplatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }

        [JsonProperty("Charge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Charge Charge { get; set; }

        /// <summary>
        /// Geloescht is only a flag. It is always written, as false when unset, and this class does
        /// nothing else with it.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
    }
}
