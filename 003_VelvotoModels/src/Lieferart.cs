/*
 * Delivery method record deriving from DefaulModel, with code, name, an amount, an inactive flag,
 * and nested Steuercode, Konto, Kostenstelle, Kostenart and Waehrung objects.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Lieferart : DefaulModel
    {
        [JsonProperty("LieferartNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string LieferartNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// A double with no range attribute; missing input leaves 0.0.
        /// </summary>
        [JsonProperty("Betrag", NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag { get; set; }

        /// <summary>
        /// This and each nested reference below stays null unless set, and is then left out of the
        /// JSON, so readers must allow any of them to be missing.
        /// </summary>
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        [JsonProperty("Konto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto Konto { get; set; }

        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// Always written, since a bool is never null.
        /// </summary>
        [JsonProperty("Inaktiv", NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }

        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
    }
}
