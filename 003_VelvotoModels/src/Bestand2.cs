/*
 * Bestand2 is a plain JSON shape for stock figures of one Artikel together with its Lagerort,
 * Lagerplatz and Charge. Unlike most models here, it does not derive from DefaulModel. Each
 * property maps to the key of the same name and none is required. Nulls are skipped on write and
 * read, so missing links stay null while missing quantities stay 0.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
    public class Bestand2
    {
        [JsonProperty("Artikel",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        /// <summary>
        /// The six quantities are independent doubles. No property computes BestandVerfuegbar from
        /// Bestand, Reserviert or the others, so the class stores whatever values it is given.
        /// </summary>
        [JsonProperty("Bestand",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double Bestand { get; set; }

        [JsonProperty("BestandVerr",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double BestandVerr { get; set; }

        [JsonProperty("BestandVerfuegbar",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double BestandVerfuegbar { get; set; }

        [JsonProperty("Lagerort",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }
        [JsonProperty("Lagerplatz",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }

        [JsonProperty("Charge",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public Charge Charge { get; set; }

        [JsonProperty("Reserviert",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double Reserviert { get; set; }
        [JsonProperty("Rueckstand",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double Rueckstand { get; set; }
        [JsonProperty("Bestellt",Required = Required.Default,
        NullValueHandling = NullValueHandling.Ignore)]
        public double Bestellt { get; set; }
    }
}
