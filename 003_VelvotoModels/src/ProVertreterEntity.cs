/*
 * Maps a sales representative to JSON with a text number, a name and a deletion flag. The linked
 * employee is embedded as a full ProMitarbeiterEntity, including its extra fields when set, and is
 * omitted when null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProVertreterEntity : BaseEntity
    {
        [JsonProperty("VertreterNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VertreterNr { get; set; }
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProMitarbeiterEntity Mitarbeiter { get; set; }
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
    }
}
