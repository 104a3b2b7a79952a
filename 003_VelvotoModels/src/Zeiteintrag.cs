/*
 * Records one time entry as JSON. Start and end are each split into a date string and a time
 * string, with an int Dauer, creation and change stamps, and author strings. Unlike Rapport, it
 * does not derive from DefaulModel, and every value is stored as given.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Zeiteintrag
    {
        [JsonProperty("StartDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartDatum
        {
            get;
            set;
        }

        [JsonProperty("StartZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartZeit
        {
            get;
            set;
        }

        [JsonProperty("EndDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EndDatum
        {
            get;
            set;
        }

        [JsonProperty("EndZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EndZeit
        {
            get;
            set;
        }

        /// <summary>
        /// Not computed from the start and end fields, so changing them leaves Dauer as it was. An
        /// absent or null key leaves it at 0.
        /// </summary>
        [JsonProperty("Dauer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Dauer
        {
            get;
            set;
        }

        /// <summary>
        /// Timestamps are strings, so ordering by them compares text. That matches time order only
        /// if every writer uses one sortable format.
        /// </summary>
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm
        {
            get;
            set;
        }

        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon
        {
            get;
            set;
        }

        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm
        {
            get;
            set;
        }

        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon
        {
            get;
            set;
        }
    }
}
