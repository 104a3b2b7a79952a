/*
 * Describes a Teilleistung as JSON: a number, an Anteil, text fields and nested
 * Teilleistungsgruppe, Teilleistungstyp and Teilleistungsuntergruppe objects. Each nested object
 * is written inline when set and left out when null, and Rapport points to one of these.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Teilleistung : DefaulModel
    {
        [JsonProperty("TeilleistungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int TeilleistungNr
        {
            get;
            set;
        }

        /// <summary>
        /// A double stored as given with no range check, so nothing here keeps it within bounds or
        /// makes Anteil values add up.
        /// </summary>
        [JsonProperty("Anteil", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Anteil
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

        [JsonProperty("Gliederung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gliederung
        {
            get;
            set;
        }

        /// <summary>
        /// The group and subgroup are independent references. Nothing checks that the
        /// Teilleistungsuntergruppe belongs to this Teilleistungsgruppe.
        /// </summary>
        [JsonProperty("Teilleistungsgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Teilleistungsgruppe Teilleistungsgruppe
        {
            get;
            set;
        }

        [JsonProperty("Teilleistungstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Teilleistungstyp Teilleistungstyp
        {
            get;
            set;
        }

        [JsonProperty("Teilleistungsuntergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Teilleistungsuntergruppe Teilleistungsuntergruppe
        {
            get;
            set;
        }
    }
}
