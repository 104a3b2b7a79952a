/*
 * Links one Ressourcengruppe to one Ressource under its own number, with both sides nested as full
 * objects. Either side is null after reading when its key is absent, and is then left out on
 * writing.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;

    public class Ressourcengruppenzuordnung : DefaulModel
    {
        [JsonProperty("RessourcengruppenzuordnungNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int RessourcengruppenzuordnungNr { get; set; }

        [JsonProperty("Ressourcengruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Ressourcengruppe Ressourcengruppe { get; set; }

        [JsonProperty("Ressource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Ressource Ressource { get; set; }
    }
}
