/*
 * Pairs a HabenKonto and a SollKonto, each a full FibKontoEntity, with a Hauptkonto flag. It is
 * the element type of FibBuchungsartEntity.BuchungsartenKonten and carries no logic.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public  class FibBuchungsartkontoEntity : BaseEntity
    {
        [JsonProperty("HabenKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity HabenKonto { get; set; }
        [JsonProperty("SollKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity SollKonto { get; set; }
        [JsonProperty("Hauptkonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptkonto { get; set; }
    }
}
