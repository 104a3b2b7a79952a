/*
 * Payment condition record deriving from DefaulModel. It holds a number, a description, an
 * inactive flag, period-end flags, net days and two discount stages, each with days and a
 * percentage. No due dates are computed here.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Kondition : DefaulModel
    {
        [JsonProperty("KonditionNr", NullValueHandling = NullValueHandling.Ignore)]
        public int KonditionNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// The bools and ints in this class are never null, so all of them are written, and any
        /// missing from the input stay false or 0.
        /// </summary>
        [JsonProperty("Inaktiv", NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }

        [JsonProperty("EndeJahr", NullValueHandling = NullValueHandling.Ignore)]
        public bool EndeJahr { get; set; }

        [JsonProperty("EndeMonat", NullValueHandling = NullValueHandling.Ignore)]
        public bool EndeMonat { get; set; }

        [JsonProperty("EndeQuartal", NullValueHandling = NullValueHandling.Ignore)]
        public bool EndeQuartal { get; set; }

        [JsonProperty("NettoTage", NullValueHandling = NullValueHandling.Ignore)]
        public int NettoTage { get; set; }

        [JsonProperty("Skonto1Tage", NullValueHandling = NullValueHandling.Ignore)]
        public int Skonto1Tage { get; set; }

        /// <summary>
        /// A double with no range attribute, so any value, including a negative one, passes
        /// validation, as with Skonto2Prozent.
        /// </summary>
        [JsonProperty("Skonto1Prozent", NullValueHandling = NullValueHandling.Ignore)]
        public double Skonto1Prozent { get; set; }

        [JsonProperty("Skonto2Tage", NullValueHandling = NullValueHandling.Ignore)]
        public int Skonto2Tage { get; set; }

        [JsonProperty("Skonto2Prozent", NullValueHandling = NullValueHandling.Ignore)]
        public double Skonto2Prozent { get; set; }
    }
}
