/*
 * Describes a goods-receipt list as a Json.NET data object that extends DefaulModel with its own
 * keys; each is optional on input and omitted on output when null, and the class has no logic.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Wareneingangsliste : DefaulModel
    {
        /// <summary>
        /// WareneingangslisteNr is capped at 50 characters by annotation only; Json.NET does not
        /// check it.
        /// </summary>
        [JsonProperty("WareneingangslisteNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string WareneingangslisteNr { get; set; }

        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Bestellung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Bestellung Bestellung { get; set; }

        /// <summary>
        /// DatumVon, DatumBis and Eingangsdatum are strings, so no range check ensures DatumVon is
        /// not after DatumBis.
        /// </summary>
        [JsonProperty("DatumBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DatumBis { get; set; }

        [JsonProperty("DatumVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DatumVon { get; set; }

        [JsonProperty("Eingangsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Eingangsdatum { get; set; }

        [JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        [JsonProperty("Lagerplatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }

        /// <summary>
        /// Total and Verarbeitet are value types and therefore always written, as 0 and false when
        /// never set.
        /// </summary>
        [JsonProperty("Total", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Total { get; set; }

        [JsonProperty("Verarbeitet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verarbeitet { get; set; }
    }
}
