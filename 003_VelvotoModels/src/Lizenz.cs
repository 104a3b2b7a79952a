/*
 * Holds one license entry: name, description, total and in-use counts, a demo flag, and an expiry
 * given as a string.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Lizenz
    {
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Anzahl", NullValueHandling = NullValueHandling.Ignore)]
        public int Anzahl { get; set; }

        /// <summary>
        /// Nothing here ties this count to Anzahl; a value above it is stored as given.
        /// </summary>
        [JsonProperty("AnzahlInVerwendung", NullValueHandling = NullValueHandling.Ignore)]
        public int AnzahlInVerwendung { get; set; }

        [JsonProperty("Demo", NullValueHandling = NullValueHandling.Ignore)]
        public bool Demo { get; set; }

        /// <summary>
        /// Kept as a string, so no date parsing happens here.
        /// </summary>
        [JsonProperty("Ablaufdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Ablaufdatum { get; set; }
    }
}
