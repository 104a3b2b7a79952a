/*
 * Holds one Stundenart record as a JSON model derived from BaseEntity: a string key, a name, a
 * ZeitErfassen flag and a Vorgabezeit double. Unlike most models here, its strings carry no
 * StringLength limit.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class ZeiStundenartEntity : BaseEntity
    {
        [JsonProperty("StundenartNr", NullValueHandling = NullValueHandling.Ignore)]
        public String StundenartNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung { get; set; }

        [JsonProperty("ZeitErfassen", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean ZeitErfassen { get; set; }

        [JsonProperty("Vorgabezeit", NullValueHandling = NullValueHandling.Ignore)]
        public Double Vorgabezeit { get; set; }
    }
}
