/*
 * Carries the WebEventNr, Methode, Tabelle and Datenbank of a web event under the same JSON keys
 * WebEvents uses, so those four keys map the same way in both classes.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    public class WebEventsDef : DefaulModel
    {
        [JsonProperty("WebEventNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int WebEventNr { get; set; }

        [JsonProperty("Methode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Methode { get; set; }

        [JsonProperty("Tabelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Tabelle { get; set; }

        [JsonProperty("Datenbank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datenbank { get; set; }
    }
}
