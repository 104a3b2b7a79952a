/*
 * Kostenstelle describes one cost center for Json.NET, with a string number of up to 25
 * characters, a name of up to 80 and an int BudgetCode. It links to three grouping objects,
 * Kostenstellengruppe, Kostenstellenklasse and Kostenstellenuntergruppe. Each of these is
 * serialized as a nested object and dropped when null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kostenstelle : DefaulModel
    {

        [JsonProperty("KostenstelleNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(25)]
        public string KostenstelleNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
        [JsonProperty("BudgetCode", NullValueHandling = NullValueHandling.Ignore)]
        public int BudgetCode { get; set; }
        /// <summary>
        /// The three grouping references are set independently. Nothing here requires them to agree
        /// or all be present.
        /// </summary>
        [JsonProperty("Kostenstellengruppe", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstellengruppe Kostenstellengruppe { get; set; }
        [JsonProperty("Kostenstellenklasse", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstellenklasse Kostenstellenklasse { get; set; }
        [JsonProperty("Kostenstellenuntergruppe", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstellenuntergruppe Kostenstellenuntergruppe { get; set; }
        /// <summary>
        /// Kumulation is a bool, so it is always written and reads as false when the JSON omits it
        /// or sends null.
        /// </summary>
        [JsonProperty("Kumulation", NullValueHandling = NullValueHandling.Ignore)]
        public bool Kumulation { get; set; }
        [JsonProperty("Sperre", NullValueHandling = NullValueHandling.Ignore)]
        public string Sperre { get; set; }
        [JsonProperty("Verantwortlicher", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Verantwortlicher { get; set; }
    }
}
