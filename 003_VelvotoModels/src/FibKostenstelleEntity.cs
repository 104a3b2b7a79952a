/*
 * Holds a Kostenstelle as a string KostenstelleNr and a Bezeichnung, referenced by accounts and
 * amount entries. Both stay null when the JSON omits them.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public  class FibKostenstelleEntity : BaseEntity
    {
        [JsonProperty("KostenstelleNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KostenstelleNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
