/*
 * Describes one table field for display and entry: table and field names with their titles, data
 * type, length, decimals, default value, allowed choices and flags. String caps are checked only
 * by DataAnnotations validation. The int and bool members always appear in the output JSON because
 * they cannot be null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public  class Felddefinition
    {
        [StringLength(30)]
        [JsonProperty("Tabellenname", NullValueHandling = NullValueHandling.Ignore)]
        public string Tabellenname { get; set; }

        [StringLength(50)]
        [JsonProperty("Feldname", NullValueHandling = NullValueHandling.Ignore)]
        public string Feldname { get; set; }

        [StringLength(50)]
        [JsonProperty("Tabellentitel", NullValueHandling = NullValueHandling.Ignore)]
        public string Tabellentitel { get; set; }

        [StringLength(100)]
        [JsonProperty("Feldtitel", NullValueHandling = NullValueHandling.Ignore)]
        public string Feldtitel { get; set; }

        [JsonProperty("Dezimalstellen", NullValueHandling = NullValueHandling.Ignore)]
        public int Dezimalstellen { get; set; }

        /// <summary>
        /// Capped at 10 characters, while ZusatzfeldDatentyp and Standardwert below have no length
        /// limit.
        /// </summary>
        [StringLength(10)]
        [JsonProperty("Datentyp", NullValueHandling = NullValueHandling.Ignore)]
        public string Datentyp { get; set; }

        [JsonProperty("ZusatzfeldDatentyp", NullValueHandling = NullValueHandling.Ignore)]
        public string ZusatzfeldDatentyp { get; set; }

        [JsonProperty("Standardwert", NullValueHandling = NullValueHandling.Ignore)]
        public string Standardwert { get; set; }

        /// <summary>
        /// A plain int like Dezimalstellen, with no range check here, so missing input reads as 0.
        /// </summary>
        [JsonProperty("Laenge", NullValueHandling = NullValueHandling.Ignore)]
        public int Laenge { get; set; }

        /// <summary>
        /// Null unless set, and then omitted from the JSON; an empty collection is still written as
        /// [].
        /// </summary>
        [JsonProperty("Auswahl", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> Auswahl { get; set; }

        [JsonProperty("Zusatztabelle", NullValueHandling = NullValueHandling.Ignore)]
        public bool Zusatztabelle { get; set; }

        [JsonProperty("Zusatzfeld", NullValueHandling = NullValueHandling.Ignore)]
        public bool Zusatzfeld { get; set; }

        [JsonProperty("NichtKopieren", NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtKopieren { get; set; }

        [JsonProperty("Pflicht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Pflicht { get; set; }
    }
}
