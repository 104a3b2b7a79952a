/*
 * Country record deriving from DefaulModel, with code, name, dialling prefix, a nested Waehrung,
 * an integer SADCode and a short postal code. The string caps of 5, 60, 5 and 3 characters hold
 * only under validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Land : DefaulModel
    {
        [JsonProperty("LandNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(5)]
        public string LandNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(60)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Vorwahl", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(5)]
        public string Vorwahl { get; set; }

        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        /// <summary>
        /// An int, so absent input leaves 0, and the value is always written out.
        /// </summary>
        [JsonProperty("SADCode", NullValueHandling = NullValueHandling.Ignore)]
        public int SADCode { get; set; }

        [JsonProperty("CodePost", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(3)]
        public string CodePost { get; set; }
        
    }
}
