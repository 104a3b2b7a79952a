/*
 * Defines a Spesenart as a JSON contract derived from DefaulModel: a number, a Bezeichnung, a
 * Betrag, a TextZwang flag and references to Steuercode, Konto, Kostenart and Kostenstelle. Spesen
 * entries point to one of these. Keys match property names, and nulls are skipped in both
 * directions.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Spesenart : DefaulModel
    {
        [JsonProperty("SpesenartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int SpesenartNr
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung
        {
            get;
            set;
        }

        [JsonProperty("Betrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag
        {
            get;
            set;
        }

        /// <summary>
        /// A flag only. Nothing in these models checks that a Spesen entry has Text when it is
        /// true.
        /// </summary>
        [JsonProperty("TextZwang", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool TextZwang
        {
            get;
            set;
        }

        /// <summary>
        /// Rapport carries its own Steuercode, Ertragskonto, Kostenart and Kostenstelle, and
        /// nothing in these models chooses between those and these.
        /// </summary>
        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode
        {
            get;
            set;
        }

        [JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto
        {
            get;
            set;
        }

        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart
        {
            get;
            set;
        }

        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle
        {
            get;
            set;
        }
    }
}
