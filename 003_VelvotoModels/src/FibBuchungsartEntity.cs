/*
 * Describes one Buchungsart record as a Json.NET data carrier with no behavior of its own. Scalar
 * settings sit beside references to other entities: a Belegart, a Steuercode, an optional
 * SammelbuchungBuchungsart of this same type, and a collection of FibBuchungsartkontoEntity
 * account pairings. Every property uses the same JsonProperty pattern: the key may be missing, and
 * null values are skipped both when writing and when reading.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velvoto.Models
{
    public class FibBuchungsartEntity : BaseEntity
    {
        /// <summary>
        /// Each JSON name equals the property name, so a rename in C# keeps the wire format only if
        /// the attribute string is left as it is. Required.Default lets the key be absent without
        /// an error.
        /// </summary>
        [JsonProperty("BuchungsartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BuchungsartNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Bereich, Typ and BuchungVorzeichen are bare ints whose values this type does not define.
        /// A missing or null JSON value leaves 0, and 0 is still written out because an int can
        /// never be null.
        /// </summary>
        [JsonProperty("Bereich", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Bereich { get; set; }
        [JsonProperty("Typ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Typ { get; set; }
        [JsonProperty("BetragsvorschlagFw", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BetragsvorschlagFw { get; set; }
        [JsonProperty("Belegart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProBelegartEntity Belegart { get; set; }
        [JsonProperty("BuchungVorzeichen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungVorzeichen { get; set; }
        [JsonProperty("Buchungstextvorschlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstextvorschlag { get; set; }
        [JsonProperty("Eroeffnungsbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Eroeffnungsbuchung { get; set; }
        [JsonProperty("Hauptbuchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptbuchungsart { get; set; }
        [JsonProperty("Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }
        [JsonProperty("KeinKontoVorschlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinKontoVorschlag { get; set; }
        [JsonProperty("Sammelbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Sammelbuchung { get; set; }
        /// <summary>
        /// Nests this same type, so the JSON can nest to any depth. If a chain leads back to an
        /// earlier instance, Json.NET's default settings throw a self-referencing loop error while
        /// serializing.
        /// </summary>
        [JsonProperty("SammelbuchungBuchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibBuchungsartEntity SammelbuchungBuchungsart { get; set; }
        [JsonProperty("SkontoRueckbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool SkontoRueckbuchung { get; set; }
        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode { get; set; }
        [JsonProperty("SteuerRueckbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool SteuerRueckbuchung { get; set; }
        [JsonProperty("UmsatzBuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool UmsatzBuchung { get; set; }
        /// <summary>
        /// Stays null unless the JSON supplies an array, in which case Json.NET creates a List of
        /// FibBuchungsartkontoEntity.
        /// </summary>
        [JsonProperty("BuchungsartenKonten", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<FibBuchungsartkontoEntity> BuchungsartenKonten { get; set; }
    }
}
