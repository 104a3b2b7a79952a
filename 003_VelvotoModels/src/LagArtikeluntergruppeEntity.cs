/*
 * Carries one Artikeluntergruppe record; both string members map to same-named JSON keys and are
 * left out of serialized output while null.
 */
using System;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagArtikeluntergruppeEntity : BaseEntity
    {
        [JsonProperty("ArtikeluntergruppeNr", NullValueHandling = NullValueHandling.Ignore)]
        public String ArtikeluntergruppeNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung { get; set; }
    }
}
