/*
 * Describes one kind of service-order note for Json.NET: a text key of up to 10 characters, a
 * label, an alarm flag and two alarm integers. It derives from DefaulModel.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ServiceauftragNotizart : DefaulModel
    {
        [JsonProperty("NotizartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string NotizartNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Non-nullable, so a missing key gives false and false is always written.
        /// </summary>
        [JsonProperty("ServiceAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ServiceAlarm { get; set; }
        /// <summary>
        /// AlarmFarbe and AlarmReihenfolge are ints that are 0 when absent and are stored without
        /// interpretation.
        /// </summary>
        [JsonProperty("AlarmFarbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmFarbe { get; set; }
        [JsonProperty("AlarmReihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmReihenfolge { get; set; }
    }
}
