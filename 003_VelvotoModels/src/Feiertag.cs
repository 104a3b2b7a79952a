/*
 * Models a holiday entry with a number, place, hours and a Datum string, plus a DateTime wrapper
 * over that string.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Feiertag : DefaulModel
    {
        [JsonIgnore]
        public DateTime? Data
        {
            // Converts Datum through Converters on each access, so Data and Datum reflect the same
            // stored text.
            get { return Converters.VelvotoStringToDateTime(this.Datum); }
            set { this.Datum = Converters.DateTimeToVelvotoString(value, true); }
        }

        [JsonProperty("FeiertagNr", NullValueHandling = NullValueHandling.Ignore)]
        public string FeiertagNr { get; set; }

        [JsonProperty("Datum", NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [JsonProperty("Ort", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// Stunden is a double, so fractional hours such as 4.5 can be held.
        /// </summary>
        [JsonProperty("Stunden", NullValueHandling = NullValueHandling.Ignore)]
        public double Stunden { get; set; }

    }
}
