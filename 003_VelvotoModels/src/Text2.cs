/*
 * Holds text in RTF, HTML and Plain string fields. Each is omitted from the output when null, and
 * the class does not convert between them or keep them in step.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Text2
    {
        [JsonProperty("RTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RTF
        {
            get;
            set;
        }

        [JsonProperty("HTML", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HTML
        {
            get;
            set;
        }

        [JsonProperty("Plain", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Plain
        {
            get;
            set;
        }
    }
}
