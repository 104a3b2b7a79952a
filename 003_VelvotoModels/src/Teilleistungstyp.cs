/*
 * Maps a Teilleistungstyp with a number and a Bezeichnung to JSON. Its StringLength(40) is only
 * enforced by DataAnnotations validation, which Newtonsoft does not run.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Teilleistungstyp : DefaulModel
    {
        [JsonProperty("TeilleistungstypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int TeilleistungstypNr
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung
        {
            get;
            set;
        }
    }
}
