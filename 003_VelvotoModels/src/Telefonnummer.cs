/*
 * Wraps one TelefonNr string, so it serializes as an object, not a bare string.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Telefonnummer
    {
        [JsonProperty("TelefonNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TelefonNr
        {
            get;
            set;
        }
    }
}
