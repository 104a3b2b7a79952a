/*
 * Maps a Teilleistungsuntergruppe to JSON with a number, a Bezeichnung and a Gliederung string.
 * Teilleistung nests it next to a Teilleistungsgruppe, and nothing here links the two.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Teilleistungsuntergruppe : DefaulModel
    {
        [JsonProperty("TeilleistungsuntergruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int TeilleistungsuntergruppeNr
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung
        {
            get;
            set;
        }

        [JsonProperty("Gliederung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gliederung
        {
            get;
            set;
        }
    }
}
