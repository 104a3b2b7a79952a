/*
 * Holds one amount entry of a Buchungszeile: a BetragFW and BetragSW pair, a Buchungstext, and
 * optional Kostenart and Kostenstelle references. Unlike the other entities it does not derive
 * from BaseEntity, so these five properties are all it has.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class FibBuchungszeilenbetragEntity
    {
        [JsonProperty("BetragFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragFW { get; set; }   
        [JsonProperty("BetragSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }   
        [JsonProperty("Buchungstext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstext { get; set; }   
        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity  Kostenart { get; set; }
        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity  Kostenstelle { get; set; }
    }
}
