/*
 * Holds a booking text together with an address, booking and invoice dates as strings, a message
 * and a formatted version of the text. Unlike the other models, it has no StringLength limits, and
 * any string left null is omitted from the JSON.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class BuchungstextObj
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungstext { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rechnungsdatum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mitteilung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BuchungstextFormatiert { get; set; }
    }
}
