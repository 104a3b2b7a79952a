/*
 * Carries one Artikelgruppe record for Json.NET; ArtikelgruppeNr and Bezeichnung map to same-named
 * keys and are omitted while null.
 */
using Newtonsoft.Json;
using System;

namespace Velvoto.Models
{
    public class LagArtikelgruppeEntity : BaseEntity
    {
        [JsonProperty("ArtikelgruppeNr", NullValueHandling = NullValueHandling.Ignore)]
        public String ArtikelgruppeNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung { get; set; }
    }
}
