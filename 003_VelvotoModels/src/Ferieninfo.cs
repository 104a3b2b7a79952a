/*
 * Carries balance figures for a PROMitarbeiter on a Datum as a JSON contract, with each C#
 * property mapped to a JSON key of the same name. Nothing is marked required, so an absent key
 * leaves a number at 0 or a reference at null. A JSON null is skipped rather than assigned, so it
 * never throws on the double properties.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Ferieninfo
    {
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter
        {
            get;
            set;
        }

        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum
        {
            get;
            set;
        }

        [JsonProperty("Guthaben", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Guthaben
        {
            get;
            set;
        }

        [JsonProperty("SaldouebertragVorjahr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SaldouebertragVorjahr
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as received. Nothing here computes it from Guthaben or SaldouebertragVorjahr, so
        /// changing those leaves this value and ZuPlanen as they were.
        /// </summary>
        [JsonProperty("TotalGuthaben", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalGuthaben
        {
            get;
            set;
        }

        [JsonProperty("Beantragt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Beantragt
        {
            get;
            set;
        }

        [JsonProperty("Genehmigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Genehmigt
        {
            get;
            set;
        }


        [JsonProperty("ZuPlanen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double ZuPlanen
        {
            get;
            set;
        }


    }
}
