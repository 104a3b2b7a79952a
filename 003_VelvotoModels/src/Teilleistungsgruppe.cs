/*
 * Maps a Teilleistungsgruppe to JSON with a number, a Bezeichnung and a Gliederung string. It has
 * the same shape as Teilleistungsuntergruppe, and Teilleistung refers to it by nesting the whole
 * object.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Teilleistungsgruppe : DefaulModel
    {
        [JsonProperty("TeilleistungsgruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int TeilleistungsgruppeNr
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
