/*
 * Carries optional extra details for a Lagerbewegung as four strings: LieferungAm, ReservierenAb,
 * UngueltigAb and Bemerkungen. Each one is omitted from the JSON when null, and no date format is
 * imposed on the first three.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class LagerbewegungZusatz
    {
        [JsonProperty("LieferungAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LieferungAm { get; set; }

        [JsonProperty("ReservierenAb", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReservierenAb { get; set; }

        [JsonProperty("UngueltigAb", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UngueltigAb { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }
    }
}
