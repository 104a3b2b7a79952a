/*
 * Holds one record as plain auto-properties that Newtonsoft.Json maps to and from JSON, inheriting
 * DefaulModel and adding no logic of its own. Every property has the same JsonProperty settings,
 * so no member is required when reading and any member holding null is left out when writing.
 * String and model-typed members can therefore be missing from the output, while int, double and
 * bool members are always written, with 0 or false when unset.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Positionsart: DefaulModel
    {
        /// <summary>
        /// An int can never be null, so NullValueHandling.Ignore never drops it: an unset value
        /// serializes as 0, and a JSON null for it is skipped on reading, which leaves 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionsartNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// StdPreis and Selbstkosten are unchecked doubles; the class does no rounding or range
        /// check, so negative or fractional amounts pass through as given.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StdPreis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Selbstkosten { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Vorgabezeit { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Minimalzeit { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Runden { get; set; }

        /// <summary>
        /// When a model-typed member like this is null, its key is absent from the JSON, so readers
        /// must not expect it to be present.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// GueltigVon and GueltigBis are kept as strings, so Newtonsoft.Json does no date parsing
        /// or format check on them.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }

        /// <summary>
        /// The four Lohnart members are independent; one instance assigned to several of them is
        /// written out once for each.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart Lohnart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart LohnartKm { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart LohnartSpesen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart LohnartUeberzeit { get; set; }

        /// <summary>
        /// The bool flags are always serialized; a missing key on reading leaves false.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Stundenabrechnung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verrechnen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtZuVerrIstStundenRechnen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Ferien { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool LohnperiodePlus { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinRabatt { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtZusammenziehen { get; set; }
    }
}
