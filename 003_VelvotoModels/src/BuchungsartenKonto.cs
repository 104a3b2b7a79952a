/*
 * One entry of Buchungsart.BuchungsartenKonten, pairing a HabenKonto with a SollKonto. The
 * Hauptkonto flag is always serialized, while a null account is left out.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class BuchungsartenKonto : DefaulModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptkonto { get; set; }
    }
}
