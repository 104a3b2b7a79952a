/*
 * Describes a single stock movement inside a LagerbewegungenOBJ list. It holds an int type, a
 * quantity, a source location and place, an optional batch and serial number, a target location
 * and place, and extra details in LagerbewegungZusatz2.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    /// <summary>
    /// Has no base class, so its JSON contains only these members.
    /// </summary>
    public class Lagerbewegung2
    {
        /// <summary>
        /// Typ is an int whose values are not defined in this class. It is always written, as 0 if
        /// never set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Typ", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 Typ { get; set; }

        /// <summary>
        /// Menge is a Double, and no sign or range rule is enforced here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Menge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Double Menge { get; set; }

        [Newtonsoft.Json.JsonProperty("Lagerort", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        [Newtonsoft.Json.JsonProperty("Lagerplatz", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lagerplatz Lagerplatz { get; set; }

        [Newtonsoft.Json.JsonProperty("Charge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Charge Charge { get; set; }

        [Newtonsoft.Json.JsonProperty("SerieNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public String SerieNr { get; set; }

        /// <summary>
        /// LagerortNach and LagerplatzNach name the destination. When they are null they are left
        /// out of the JSON entirely.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LagerortNach", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lagerort LagerortNach { get; set; }

        [Newtonsoft.Json.JsonProperty("LagerplatzNach", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lagerplatz LagerplatzNach { get; set; }

        /// <summary>
        /// Zusatz is nested, so its dates and remarks travel as a sub-object under the key Zusatz.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zusatz", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LagerbewegungZusatz2 Zusatz { get; set; }
    }
}
