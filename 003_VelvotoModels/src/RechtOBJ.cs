/*
 * Plain JSON model without a base class that pairs Modul, Form and Menu strings with a Recht
 * value. Each string is capped by its own StringLength.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class RechtOBJ
    {

        [JsonProperty("Modul", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Modul { get; set; }

        [JsonProperty("Form", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Form { get; set; }

        [JsonProperty("Menu", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Menu { get; set; }

        /// <summary>
        /// StringLength(1) allows at most one character, so Recht holds a single-character value.
        /// Longer text fails validation but still serializes.
        /// </summary>
        [JsonProperty("Recht", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(1)]
        public string Recht { get; set; }

    }

}
