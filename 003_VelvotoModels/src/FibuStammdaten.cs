/*
 * FibuStammdaten holds five date boundaries as strings for Json.NET. Unlike most models here, it
 * does not derive from DefaulModel. Each Von/Bis pair is two independent strings, and nothing here
 * checks their format or that Von comes before Bis.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class FibuStammdaten
    {
        [JsonProperty("GeschaeftsjahrVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeschaeftsjahrVon { get; set; }
        [JsonProperty("GeschaeftsjahrBis", NullValueHandling = NullValueHandling.Ignore)]
        public string GeschaeftsjahrBis { get; set; }
        [JsonProperty("BuchungsperiodeVon", NullValueHandling = NullValueHandling.Ignore)]
        public string BuchungsperiodeVon { get; set; }
        [JsonProperty("BuchungsperiodeBis", NullValueHandling = NullValueHandling.Ignore)]
        public string BuchungsperiodeBis { get; set; }
        [JsonProperty("MonatsabschlussPer", NullValueHandling = NullValueHandling.Ignore)]
        public string MonatsabschlussPer { get; set; }
    }
}
