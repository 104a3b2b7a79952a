/*
 * Plain JSON model with three strings of any length: PapierschachtNr, Bezeichnung and Typ. It has
 * no base class and no StringLength limits, and null strings are omitted from output.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Papierschacht
    {
        [JsonProperty("PapierschachtNr", NullValueHandling = NullValueHandling.Ignore)]
        public string PapierschachtNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Typ", NullValueHandling = NullValueHandling.Ignore)]
        public string Typ { get; set; }

    }
}
