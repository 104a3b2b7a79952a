/*
 * Describes a Planobjekt status as JSON: a number, a Bezeichnung that DataAnnotations validation
 * limits to 50 characters, an int Farbe and a bool Fixiert, where the int and the bool are written
 * even when unset.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class Planobjektstatus : DefaulModel
    {
        [JsonProperty("PlanobjektstatusNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int PlanobjektstatusNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Farbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Farbe { get; set; }

        [JsonProperty("Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Fixiert { get; set; }
    }
}
