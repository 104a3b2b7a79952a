/*
 * Carries one Artikelklasse record for Json.NET. Its two strings are omitted from the output while
 * null, but Gs1Lebensmittel, a bool, is always written and defaults to false.
 */
using Newtonsoft.Json;
using System;

namespace Velvoto.Models
{
    public class LagArtikelklasseEntity : BaseEntity
    {
        [JsonProperty("ArtikelklasseNr", NullValueHandling = NullValueHandling.Ignore)]
        public String ArtikelklasseNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung { get; set; }

        [JsonProperty("Gs1Lebensmittel", NullValueHandling = NullValueHandling.Ignore)]
        public bool Gs1Lebensmittel { get; set; }
    }
}
