/*
 * Describes a document belonging to a Rapport as a JSON contract: a number, text fields, a DateiNr
 * string, a Datum string, grouping strings and the owning Rapport nested inline. Keys match
 * property names, none is required, and nulls are skipped in both directions.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Rapportdokument : DefaulModel
    {
        [JsonProperty("RapportdokumentNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int RapportdokumentNr
        {
            get;
            set;
        }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen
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

        /// <summary>
        /// A string rather than a number, so leading zeros or letters survive a round trip
        /// unchanged.
        /// </summary>
        [JsonProperty("DateiNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DateiNr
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

        [JsonProperty("Dokumentgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Dokumentgruppe
        {
            get;
            set;
        }

        [JsonProperty("Modul", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Modul
        {
            get;
            set;
        }

        /// <summary>
        /// When set, the whole Rapport is serialized inside this object, so output size grows with
        /// that record and its collections.
        /// </summary>
        [JsonProperty("Rapport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rapport Rapport
        {
            get;
            set;
        }
    }
}
