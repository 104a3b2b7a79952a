/*
 * Wraps a list of Lagerbewegung2 movements with header data they share: a date, a price with a
 * write flag, a currency and rate, voucher text, an address, an order, remarks, a location flag
 * and a free dictionary of extra fields. Only the movements themselves sit in the nested list.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class LagerbewegungenOBJ
    {
        [Newtonsoft.Json.JsonProperty("Datum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String Datum { get; set; }

        /// <summary>
        /// Preis, PreisSchreiben and Kurs are independent values. Nothing in this class combines
        /// price and rate or reads the flag.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Preis", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Double Preis { get; set; }

        [Newtonsoft.Json.JsonProperty("PreisSchreiben", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Boolean PreisSchreiben { get; set; }

        [Newtonsoft.Json.JsonProperty("Waehrung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [Newtonsoft.Json.JsonProperty("Kurs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Double Kurs { get; set; }

        /// <summary>
        /// Beleg allows 100 characters under DataAnnotations validation. It is the only string here
        /// with a limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Beleg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public String Beleg { get; set; }

        [Newtonsoft.Json.JsonProperty("Adresse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [Newtonsoft.Json.JsonProperty("Auftrag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [Newtonsoft.Json.JsonProperty("Bemerkungen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public String Bemerkungen { get; set; }

        /// <summary>
        /// LagerOrtPlatzAbArtikel is a bool that stays false when absent or null in the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LagerOrtPlatzAbArtikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Boolean LagerOrtPlatzAbArtikel { get; set; }

        /// <summary>
        /// Declared as ICollection, so Newtonsoft.Json creates a List of Lagerbewegung2 on reading.
        /// A null collection is omitted, and an empty one is written as [].
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Lagerbewegungen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Lagerbewegung2> Lagerbewegungen { get; set; }

        /// <summary>
        /// Zusatzfelder takes arbitrary JSON. On reading, Newtonsoft.Json gives primitives as long,
        /// double, bool or string and nested objects and arrays as JObject and JArray. By default
        /// it also turns date-like strings into DateTime, so readers must check each value's type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zusatzfelder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<String, object> Zusatzfelder { get; set; }
    }
}
