/*
 * Binds an address group's number and label to JSON. AdressgruppeNr is text rather than a number,
 * so leading zeros or letters survive a round trip.
 */
using Newtonsoft.Json;
using System;

namespace Velvoto.Models
{
    public class AdrAdressgruppeEntity : BaseEntity
    {
        [JsonProperty("AdressgruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String AdressgruppeNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung { get; set; }

    }
}
