/*
 * Holds one expense line as JSON: a Spesenart reference, an amount with its own Waehrung and Kurs,
 * and a free Text. Rapport keeps a collection of these.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Spesen
    {
        [JsonProperty("Spesenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Spesenart Spesenart
        {
            get;
            set;
        }

        /// <summary>
        /// Stored separately from Spesenart.Betrag. Nothing copies the type's amount into this one.
        /// </summary>
        [JsonProperty("Betrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag
        {
            get;
            set;
        }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung
        {
            get;
            set;
        }

        /// <summary>
        /// Stored only. No conversion of Betrag uses it in this class.
        /// </summary>
        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs
        {
            get;
            set;
        }

        [JsonProperty("Text", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Text
        {
            get;
            set;
        }
    }
}
