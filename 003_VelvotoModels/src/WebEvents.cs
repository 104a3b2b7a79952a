/*
 * Describes a web event record as JSON: a number plus Methode, Tabelle and Datenbank, as in
 * WebEventsDef, and in addition Schluessel, Verarbeitet and LoginToken. All text fields are plain
 * strings with no length limit set here, and any that are null are omitted when written.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    public class WebEvents : DefaulModel
    {
        [JsonProperty("WebEventNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int WebEventNr { get; set; }

        [JsonProperty("Methode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Methode { get; set; }

        [JsonProperty("Tabelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Tabelle { get; set; }

        [JsonProperty("Datenbank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datenbank { get; set; }

        [JsonProperty("Schluessel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Schluessel { get; set; }

        [JsonProperty("Verarbeitet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Verarbeitet { get; set; }

        /// <summary>
        /// Serialized like every other string here, so a token that is set appears in any JSON
        /// written from this object.
        /// </summary>
        [JsonProperty("LoginToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LoginToken { get; set; }
    }
}
