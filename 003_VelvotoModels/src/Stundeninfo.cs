/*
 * Carries day, week and month hour totals as JSON: for each period an Ist, a Soll and a Diff
 * value, plus SaldoVortag. All are doubles that default to 0 when absent, and nothing here
 * computes one from another.
 */
using System;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Stundeninfo
    {
        [JsonProperty("TotalTagIst", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalTagIst { get; set; }

        [JsonProperty("TotalWocheIst", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalWocheIst { get; set; }

        [JsonProperty("TotalMonatIst", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalMonatIst { get; set; }

        [JsonProperty("TotalTagSoll", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalTagSoll { get; set; }

        [JsonProperty("TotalWocheSoll", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalWocheSoll { get; set; }

        [JsonProperty("TotalMonatSoll", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalMonatSoll { get; set; }

        /// <summary>
        /// Diff is sent as its own value; the type does not enforce Diff = Ist − Soll, so Ist 7.5
        /// and Soll 8 need not arrive with Diff −0.5.
        /// </summary>
        [JsonProperty("TotalTagDiff", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalTagDiff { get; set; }

        [JsonProperty("TotalWocheDiff", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalWocheDiff { get; set; }

        [JsonProperty("TotalMonatDiff", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double TotalMonatDiff { get; set; }

        /// <summary>
        /// Single balance value, not split by period like the totals above.
        /// </summary>
        [JsonProperty("SaldoVortag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Double SaldoVortag { get; set; }
    }
}
