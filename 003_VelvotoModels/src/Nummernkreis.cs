/*
 * JSON model on DefaulModel that carries a NummernkreisNr string of up to 50 characters and three
 * int values: NrVon, NrBis and NrAktuell.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;


    public class Nummernkreis : DefaulModel
    {
        [JsonProperty("NummernkreisNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string NummernkreisNr { get; set; }

        /// <summary>
        /// An int is never null, so NullValueHandling.Ignore never drops these three on output and
        /// 0 is still written. A JSON null on input is skipped, which leaves the value at 0.
        /// </summary>
        [JsonProperty("NrVon", NullValueHandling = NullValueHandling.Ignore)]
        public int NrVon { get; set; }

        [JsonProperty("NrBis", NullValueHandling = NullValueHandling.Ignore)]
        public int NrBis { get; set; }

        [JsonProperty("NrAktuell", NullValueHandling = NullValueHandling.Ignore)]
        public int NrAktuell { get; set; }

    }
}
