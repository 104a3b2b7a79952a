/*
 * Holds one SSCC record as a JSON model derived from DefaulModel. It ties SSCCNummer and
 * SSCCOriginal, both up to 20 characters under validation, to an Artikel, a Dokument and a
 * PositionNr, along with quantity, weight and date fields. Numbers are doubles or ints and dates
 * are strings, so no units, rounding or date format are applied here.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class SSCCNummerOBJ : DefaulModel
    {
        [JsonProperty("SSCCNummerNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SSCCNummerNr { get; set; }

        [JsonProperty("Artikel", NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Dokument", NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        /// <summary>
        /// Gewicht and Tara are independent doubles, and nothing here derives one from the other.
        /// Both are written as 0 when unset.
        /// </summary>
        [JsonProperty("Gewicht", NullValueHandling = NullValueHandling.Ignore)]
        public Double Gewicht { get; set; }

        [JsonProperty("GtinStufe", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string GtinStufe { get; set; }

        /// <summary>
        /// Haltbarkeitsdatum and ZuVerkaufenBis are kept as raw strings, so an empty or malformed
        /// date passes through unchanged.
        /// </summary>
        [JsonProperty("Haltbarkeitsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Haltbarkeitsdatum { get; set; }

        /// <summary>
        /// Menge and MengePalette are doubles, so a fractional quantity such as 2.5 is kept as it
        /// is, and comparisons are subject to floating-point rounding.
        /// </summary>
        [JsonProperty("Menge", NullValueHandling = NullValueHandling.Ignore)]
        public Double Menge { get; set; }

        [JsonProperty("MengePalette", NullValueHandling = NullValueHandling.Ignore)]
        public Double MengePalette { get; set; }

        [JsonProperty("Paketnummer", NullValueHandling = NullValueHandling.Ignore)]
        public string Paketnummer { get; set; }

        [JsonProperty("PositionNr", NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }

        /// <summary>
        /// Lenght: 20
        /// </summary>
        [JsonProperty("SSCCNummer", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(20)]
        public string SSCCNummer { get; set; }

        /// <summary>
        /// Lenght: 20
        /// </summary>
        [JsonProperty("SSCCOriginal", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(20)]
        public string SSCCOriginal { get; set; }

        [JsonProperty("Tara", NullValueHandling = NullValueHandling.Ignore)]
        public Double Tara { get; set; }

        [JsonProperty("Verpackungen", NullValueHandling = NullValueHandling.Ignore)]
        public int Verpackungen { get; set; }

        [JsonProperty("ZuVerkaufenBis", NullValueHandling = NullValueHandling.Ignore)]
        public string ZuVerkaufenBis { get; set; }
    }
}
