/*
 * Holds sign-in data as a JSON-mapped object: the Id and Benutzer strings, a Passwort string, a
 * nested PROMitarbeiter and Datenbank, and two lists of strings. Any property that is null is left
 * out of the output. The length limits take effect only when DataAnnotations validation runs.
 */
namespace Velvoto.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Login
    {
        [JsonProperty("Id", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string Id { get; set; }

        [JsonProperty("Benutzer", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string Benutzer { get; set; }

        [JsonProperty("Passwort", NullValueHandling = NullValueHandling.Ignore)]
        public string Passwort { get; set; }

        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Datenbank", NullValueHandling = NullValueHandling.Ignore)]
        public Datenbank Datenbank { get; set; }

        /// <summary>
        /// When Newtonsoft deserializes an ICollection&lt;string&gt; it fills it with a
        /// List&lt;string&gt;. A missing or null JSON value leaves the collection null rather than
        /// empty.
        /// </summary>
        [JsonProperty("Module", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> Module{ get; set; }

        [JsonProperty("Optionen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> Optionen { get; set; }

    }
}
