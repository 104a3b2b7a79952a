/*
 * Describes one line of a bill of materials: the item, a quantity, remarks in plain and RTF text,
 * a position number, a price, a language, and flags for stock removal, display, ordering and price
 * takeover. It holds two Artikel references, Artikel and StuecklisteArtikel, serialized under
 * separate keys. Scalars are always written, and null references are dropped.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Stuecklistenposition : DefaulModel
    {
        [JsonProperty("StuecklistenpositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int StuecklistenpositionNr { get; set; }

        /// <summary>
        /// Artikel and StuecklisteArtikel share the same type and are told apart only by their JSON
        /// keys. Swapping the attributes would swap their meaning in the JSON.
        /// </summary>
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty("BemerkungenRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenRTF { get; set; }

        /// <summary>
        /// Anzahl is a double, so fractional quantities such as 0.5 pass through. A missing or null
        /// value reads as 0.
        /// </summary>
        [JsonProperty("Anzahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Anzahl { get; set; }

        [JsonProperty("Lagerabtrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Lagerabtrag { get; set; }

        [JsonProperty("NichtAnzeigen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtAnzeigen { get; set; }

        [JsonProperty("NichtBestellen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtBestellen { get; set; }

        [JsonProperty("PositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }

        [JsonProperty("PreisUebernehmen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PreisUebernehmen { get; set; }

        /// <summary>
        /// PreisSW is stored independently of PreisUebernehmen, and the flag does not clear or fill
        /// it here.
        /// </summary>
        [JsonProperty("PreisSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisSW { get; set; }

        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }

        [JsonProperty("StuecklisteArtikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel StuecklisteArtikel { get; set; }
    }
}
