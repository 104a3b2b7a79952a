/*
 * Holds a Kostenart as a string KostenartNr and a Bezeichnung, referenced by accounts and amount
 * entries. Because KostenartNr is a string, leading zeros are kept.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public  class FibKostenartEntity : BaseEntity
    {
        [JsonProperty("KostenartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KostenartNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
