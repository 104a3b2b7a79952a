/*
 * Carries a single ReadOnly flag that is always serialized, because a bool is never null.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class BuchungStatus
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ReadOnly { get; set; }
    }
}
