/*
 * Holds one Buchungszeile for JSON exchange: its Buchungsart, accounts, Waehrung, Steuercode and
 * related records, plus a collection of FibBuchungszeilenbetragEntity amount entries. Tax values
 * come in FW and SW pairs stored as doubles, and dates are kept as strings. The class has no
 * logic, so nothing here checks that the pairs, Kurs or the Betraege agree with each other.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public  class FibBuchungszeileEntity : BaseEntity
    {
        [JsonProperty("BuchungszeileNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungszeileNr { get; set; }   
        [JsonProperty("Buchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibBuchungsartEntity  Buchungsart { get; set; }   
        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProAuftragEntity  Auftrag { get; set; }   
        [JsonProperty("Belegart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProBelegartEntity  Belegart { get; set; }   
        /// <summary>
        /// Null when the JSON omits the key or sends null; an array yields a List created by
        /// Json.NET. The elements do not derive from BaseEntity, unlike this class.
        /// </summary>
        [JsonProperty("Betraege", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<FibBuchungszeilenbetragEntity> Betraege { get; set; }   
        [JsonProperty("EsrNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int EsrNummer { get; set; }
         /// <summary>
         /// StringLength(40) is a DataAnnotations rule that Json.NET ignores. A longer name
         /// deserializes unchanged and is rejected only where DataAnnotations validation runs, such
         /// as Validator.TryValidateObject.
         /// </summary>
         [JsonProperty("EinzahlungName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
         [StringLength(40)]
        public string EinzahlungName { get; set; }   
        [JsonProperty("HabenKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity  HabenKonto { get; set; }   
        [JsonProperty("SollKonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity  SollKonto { get; set; }   
        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity  Waehrung { get; set; }   
        /// <summary>
        /// Kurs and the Steuer amounts are doubles, so a sum like 0.1 + 0.2 gives
        /// 0.30000000000000004. Compare or round these values with a tolerance, not with ==.
        /// </summary>
        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }   
        [JsonProperty("MahnCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int MahnCode { get; set; }   
        /// <summary>
        /// Dates are strings and get no format check here, so any text the sender supplies,
        /// including an empty string, is accepted as is.
        /// </summary>
        [JsonProperty("MahnDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MahnDatum { get; set; }   
        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity  Steuercode { get; set; }   
        [JsonProperty("SteuerbetragFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragFW { get; set; }   
        [JsonProperty("SteuerbetragSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSW { get; set; }   
        [JsonProperty("SteuerbuchungFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungFW { get; set; }   
        [JsonProperty("SteuerbuchungSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbuchungSW { get; set; }   
        [JsonProperty("SteuerbetragSaldobesteuerungFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungFW { get; set; }   
        [JsonProperty("SteuerbetragSaldobesteuerungSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerbetragSaldobesteuerungSW { get; set; }   
        /// <summary>
        /// These flags default to false when the key is absent. Because a bool can never be null,
        /// NullValueHandling.Ignore never omits them, and false is still written on serialization.
        /// </summary>
        [JsonProperty("IstSteuerbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstSteuerbuchung { get; set; }   
        [JsonProperty("IstErfassteBuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstErfassteBuchung { get; set; }   
        [JsonProperty("Zahlungsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Zahlungsdatum { get; set; }   
    }
}
