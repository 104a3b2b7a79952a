/*
 * Holds a database's name and description; null strings are left out of the JSON, and the length
 * caps of 40 and 80 apply only when DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    public class Datenbank
    {
        [StringLength(40)]
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [StringLength(80)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    }
}
