/*
 * BestandOBJ holds the same stock figures and the same Lagerort, Lagerplatz and Charge links as
 * Bestand2, but it has no Artikel property and carries no reference to an Artikel itself. It does
 * not derive from DefaulModel. Each property maps to its same-named JSON key, none is required,
 * and nulls are skipped on write and read.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class BestandOBJ
    {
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
 
        /// <summary>
        /// Reserviert, Rueckstand and Bestellt are doubles that read as 0 when their keys are
        /// absent, and they are always written.
        /// </summary>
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
