/*
 * Holds one Positionsart record as a JSON model derived from BaseEntity. It pairs an int key and a
 * name with a Vorgabezeit, a StdPreis and two flags. Currency, tax and accounting details are
 * nested entity objects (Waehrung, Steuercode, Ertragskonto, Kostenstelle, Kostenart), and each is
 * omitted from the JSON when null. No string here carries a length limit.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class StuPositionsartEntity : BaseEntity
    {
        [JsonProperty("PositionsartNr", NullValueHandling = NullValueHandling.Ignore)]
        public int PositionsartNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Vorgabezeit", NullValueHandling = NullValueHandling.Ignore)]
        public Double Vorgabezeit { get; set; }

        [JsonProperty("LohnperiodePlus", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean LohnperiodePlus { get; set; }

        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity Waehrung { get; set; }

        /// <summary>
        /// StdPreis is a double, so a price such as 0.1 is held as a binary approximation, and sums
        /// can drift in the last digits.
        /// </summary>
        [JsonProperty("StdPreis", NullValueHandling = NullValueHandling.Ignore)]
        public Double StdPreis { get; set; }

        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode { get; set; }

        [JsonProperty("Ertragskonto", NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Ertragskonto { get; set; }

        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity Kostenstelle { get; set; }

        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity Kostenart { get; set; }

        /// <summary>
        /// KeinRabatt and Ferien default to false and are written to the JSON even when unset.
        /// </summary>
        [JsonProperty("KeinRabatt", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean KeinRabatt { get; set; }

        [JsonProperty("Ferien", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Ferien { get; set; }
    }
}
