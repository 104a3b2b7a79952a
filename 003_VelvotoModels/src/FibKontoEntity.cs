/*
 * Describes one account with its KontoNr and Bezeichnung, plus links to a Steuercode, Kontoklasse,
 * Kostenstelle, Kostenart and Waehrung, for JSON exchange through Json.NET. It has no logic of its
 * own; booking lines and Buchungsart pairings refer to it as their SollKonto and HabenKonto.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public  class FibKontoEntity : BaseEntity
    {
        [JsonProperty("KontoNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KontoNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }   
        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity  Steuercode { get; set; }
        [JsonProperty("Kontoklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoklasseEntity  Kontoklasse { get; set; }   
        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity  Kostenstelle { get; set; }   
        /// <summary>
        /// KostenstelleZwingend is an int while KostenstelleFix is a bool, and this type does not
        /// define the int's values. A missing key leaves 0, and 0 is always written out.
        /// </summary>
        [JsonProperty("KostenstelleZwingend", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int KostenstelleZwingend { get; set; }   
        [JsonProperty("KostenstelleFix", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KostenstelleFix { get; set; }   
        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity  Kostenart { get; set; }   
        /// <summary>
        /// Same int and bool pattern as for the Kostenstelle, applied to the Kostenart reference
        /// above.
        /// </summary>
        [JsonProperty("KostenartZwingend", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int KostenartZwingend { get; set; }   
        [JsonProperty("KostenartFix", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KostenartFix { get; set; }
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity Waehrung { get; set; }
    }
}
