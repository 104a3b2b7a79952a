/*
 * JSON model on DefaulModel with a VertreterNr of up to 30 characters, a Name of up to 200, a
 * nested PROMitarbeiter that is omitted when null, and a Geloescht flag.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Vertreter : DefaulModel
    {
        [JsonProperty("VertreterNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string VertreterNr { get; set; }

        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(200)]
        public string Name { get; set; }

        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        /// <summary>
        /// Geloescht is always serialized and is false by default, so a payload that omits it
        /// deserializes as false.
        /// </summary>
        [JsonProperty("Geloescht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

    }
}
