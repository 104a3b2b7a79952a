/*
 * EBanking holds one bank transaction record as a Json.NET data object. Its fields cover numbers,
 * amounts, texts, dates as strings, flags and Waehrung and Bank references. Every key is written
 * under the property's own name with nulls skipped, which only affects string and object members,
 * while the int, double and bool fields are always emitted. The StringLength limits are attributes
 * only and take effect when DataAnnotations validation is run, not during serialization.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class EBanking : DefaulModel
    {
        [JsonProperty("EBankingNr", NullValueHandling = NullValueHandling.Ignore)]
        public int EBankingNr { get; set; }
        /// <summary>
        /// Auszugsnummer, BankBuchungNr and ZeitBuchungNr are strings of up to 50 characters,
        /// unlike EBankingNr and BuchungNr, which are ints. Any leading zeros or letters in these
        /// values are therefore kept as sent.
        /// </summary>
        [JsonProperty("Auszugsnummer", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Auszugsnummer { get; set; }
        [JsonProperty("BankBuchungNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string BankBuchungNr { get; set; }
        /// <summary>
        /// BankKontoNrFIB is a bare int, while Bank below is a nested object. The record therefore
        /// holds two separate references that nothing here keeps consistent.
        /// </summary>
        [JsonProperty("BankKontoNrFIB", NullValueHandling = NullValueHandling.Ignore)]
        public int BankKontoNrFIB { get; set; }
        [JsonProperty("Bank", NullValueHandling = NullValueHandling.Ignore)]
        public Bank Bank { get; set; }
        /// <summary>
        /// BelegBild has no length attribute, so it is not bounded by validation the way the text
        /// fields are.
        /// </summary>
        [JsonProperty("BelegBild", NullValueHandling = NullValueHandling.Ignore)]
        public string BelegBild { get; set; }
        /// <summary>
        /// Betrag and BetragSW are two independent doubles. This class does no conversion between
        /// them, and an unset one is written as 0.
        /// </summary>
        [JsonProperty("Betrag", NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag { get; set; }
        [JsonProperty("BetragSW", NullValueHandling = NullValueHandling.Ignore)]
        public double BetragSW { get; set; }
        [JsonProperty("BuchungNr", NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungNr { get; set; }
        /// <summary>
        /// Buchungstext, Zahlungsgrund and Zahlungsgrund2 each allow up to 255 characters under
        /// validation. A null value passes the check and is omitted from the JSON.
        /// </summary>
        [JsonProperty("Buchungstext", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Buchungstext { get; set; }
        /// <summary>
        /// Datum and Valuta are kept as text with no parsing, so their format is whatever the
        /// sender supplied.
        /// </summary>
        [JsonProperty("Datum", NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }
        [JsonProperty("OpKonto", NullValueHandling = NullValueHandling.Ignore)]
        public int OpKonto { get; set; }
        [JsonProperty("Status", NullValueHandling = NullValueHandling.Ignore)]
        public int Status { get; set; }
        [JsonProperty("Saldo", NullValueHandling = NullValueHandling.Ignore)]
        public double Saldo { get; set; }
        [JsonProperty("Valuta", NullValueHandling = NullValueHandling.Ignore)]
        public string Valuta { get; set; }
        /// <summary>
        /// There are two Waehrung references. Waehrung belongs to the main amount, and
        /// DetailWaehrung goes with DetailBetrag and DetailKurs further down. Each is serialized on
        /// its own and may be null independently.
        /// </summary>
        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
        [JsonProperty("Zahlungsgrund", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Zahlungsgrund { get; set; }
        [JsonProperty("Zahlungsgrund2", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Zahlungsgrund2 { get; set; }
        [JsonProperty("ZeitBuchungNr", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string ZeitBuchungNr { get; set; }
        [JsonProperty("Taxen", NullValueHandling = NullValueHandling.Ignore)]
        public double Taxen { get; set; }
        [JsonProperty("IstEsr", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstEsr { get; set; }
        [JsonProperty("IstEs", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstEs { get; set; }
        /// <summary>
        /// IsoMsgId and IsoPmtInfId have no StringLength attribute, unlike IsoAcctSvcrRef (140) and
        /// IsoEndToEndId (250).
        /// </summary>
        [JsonProperty("IsoMsgId", NullValueHandling = NullValueHandling.Ignore)]
        public string IsoMsgId { get; set; }
        [JsonProperty("IsoPmtInfId", NullValueHandling = NullValueHandling.Ignore)]
        public string IsoPmtInfId { get; set; }
        [JsonProperty("DetailBetrag", NullValueHandling = NullValueHandling.Ignore)]
        public double DetailBetrag { get; set; }
        [JsonProperty("DetailKurs", NullValueHandling = NullValueHandling.Ignore)]
        public double DetailKurs { get; set; }
        [JsonProperty("DetailWaehrung", NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung DetailWaehrung { get; set; }
        [JsonProperty("IsoAcctSvcrRef", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(140)]
        public string IsoAcctSvcrRef { get; set; }
        /// <summary>
        /// IstCamt, IstEsr and IstEs are plain bools, so they always appear in the output and
        /// default to false when the JSON omits them or sends null.
        /// </summary>
        [JsonProperty("IstCamt", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstCamt { get; set; }
        [JsonProperty("IsoEndToEndId", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string IsoEndToEndId { get; set; }

    }
}
