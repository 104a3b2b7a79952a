/*
 * Describes a Kontoklasse referenced by FibKontoEntity, with a string number, a Bezeichnung and an
 * int Kontotyp whose values this type does not define; a missing Kontotyp reads as 0.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class FibKontoklasseEntity : BaseEntity
    {
        [JsonProperty("KontoklasseNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KontoklasseNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }   
        [JsonProperty("Kontotyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kontotyp { get; set; }
    }
}
