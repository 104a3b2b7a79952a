/*
 * Konto describes one account as a Json.NET data object. It pairs each optional reference
 * (Kostenstelle, Kostenart, Auftrag, Lohnart) with an int Zwingend field and a bool Fix field, and
 * ends with six BuchenIn flags and a Sperre string. Reference members are omitted when null, but
 * every int and bool is always written, so a consumer cannot tell an unset flag from false.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Konto : DefaulModel
    {
        /// <summary>
        /// KontoNr is a string limited to 25 characters by validation, so values such as
        /// leading-zero account numbers survive unchanged.
        /// </summary>
        [JsonProperty("KontoNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(25)]
        public string KontoNr { get; set; }
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }
        [JsonProperty("Kontoklasse", NullValueHandling = NullValueHandling.Ignore)]
        public Kontoklasse Kontoklasse { get; set; }
        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }
        /// <summary>
        /// KostenstelleZwingend is an int while KostenstelleFix is a bool. The same int/bool split
        /// repeats for Kostenart, Auftrag and Lohnart. A JSON null for any of these leaves 0 or
        /// false.
        /// </summary>
        [JsonProperty("KostenstelleZwingend", NullValueHandling = NullValueHandling.Ignore)]
        public int KostenstelleZwingend { get; set; }
        [JsonProperty("KostenstelleFix", NullValueHandling = NullValueHandling.Ignore)]
        public bool KostenstelleFix { get; set; }
        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }
        [JsonProperty("KostenartZwingend", NullValueHandling = NullValueHandling.Ignore)]
        public int KostenartZwingend { get; set; }
        [JsonProperty("KostenartFix", NullValueHandling = NullValueHandling.Ignore)]
        public bool KostenartFix { get; set; }
        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        [JsonProperty("AuftragZwingend", NullValueHandling = NullValueHandling.Ignore)]
        public int AuftragZwingend { get; set; }
        [JsonProperty("AuftragFix", NullValueHandling = NullValueHandling.Ignore)]
        public bool AuftragFix { get; set; }
        [JsonProperty("Lohnart", NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart Lohnart { get; set; }
        [JsonProperty("LohnartZwingend", NullValueHandling = NullValueHandling.Ignore)]
        public int LohnartZwingend { get; set; }
        [JsonProperty("LohnartFix", NullValueHandling = NullValueHandling.Ignore)]
        public bool LohnartFix { get; set; }
        /// <summary>
        /// The six BuchenIn flags are independent bools. Nothing here makes them exclusive, and
        /// each defaults to false.
        /// </summary>
        [JsonProperty("BuchenInFinanzbuchhaltung", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInFinanzbuchhaltung { get; set; }
        [JsonProperty("BuchenInDebitorenbuchhaltung", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInDebitorenbuchhaltung { get; set; }
        [JsonProperty("BuchenInKreditorenbuchhaltung", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInKreditorenbuchhaltung { get; set; }
        [JsonProperty("BuchenInAuftragsbearbeitung", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInAuftragsbearbeitung { get; set; }
        [JsonProperty("BuchenInLeistungsverwaltung", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInLeistungsverwaltung { get; set; }
        [JsonProperty("BuchenInAnlagekonto", NullValueHandling = NullValueHandling.Ignore)]
        public bool BuchenInAnlagekonto { get; set; }
        /// <summary>
        /// Sperre is an unbounded string, as it is in Kostenart and Kostenstelle.
        /// </summary>
        [JsonProperty("Sperre", NullValueHandling = NullValueHandling.Ignore)]
        public string Sperre { get; set; }
    }
}
