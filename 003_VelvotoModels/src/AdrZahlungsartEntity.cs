/*
 * Describes a payment method as a Json.NET-mapped record tied to addresses and accounting
 * references. Adresse and Beguenstigter each embed a full AdrAdresseEntity. BelastenVon embeds
 * another payment method of this same type, which makes the structure recursive. As in the other
 * models, every key is optional, null references are omitted on output, and value-type fields are
 * always written.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class AdrZahlungsartEntity : BaseEntity
    {
        [JsonProperty("ZahlungsartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ZahlungsartNr { get; set; }

        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrAdresseEntity Adresse { get; set; }

        [JsonProperty("BankBelegNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BankBelegNummer { get; set; }

        [JsonProperty("Bank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProBankEntity Bank { get; set; }

        /// <summary>
        /// Beguenstigter and Adresse may point to one object in memory, but serialization writes it
        /// twice. Deserialization then yields two separate instances unless reference preservation
        /// is enabled.
        /// </summary>
        [JsonProperty("Beguenstigter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrAdresseEntity Beguenstigter { get; set; }

        /// <summary>
        /// BelastenVon can nest payment methods to any depth. If an instance ends up referring back
        /// to itself, Json.NET's default loop handling throws during serialization unless the
        /// serializer settings change it.
        /// </summary>
        [JsonProperty("BelastenVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrZahlungsartEntity BelastenVon { get; set; }

        [JsonProperty("EigeneZahlungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool EigeneZahlungsart { get; set; }

        [JsonProperty("FormCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormCode { get; set; }

        [JsonProperty("HauptZahlungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool HauptZahlungsart { get; set; }

        [JsonProperty("Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }

        [JsonProperty("KontonummerBank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KontonummerBank { get; set; }

        [JsonProperty("Konto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Konto { get; set; }

        [JsonProperty("PostcheckNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostcheckNummer { get; set; }

        /// <summary>
        /// Spesenregelung is a bare int with no allowed set defined here, as are ZahlArt and
        /// BankBelegNummer. A missing key reads as 0, and that 0 is then written back on output.
        /// </summary>
        [JsonProperty("Spesenregelung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Spesenregelung { get; set; }

        [JsonProperty("SwiftNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SwiftNummer { get; set; }

        [JsonProperty("TeilnehmerNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TeilnehmerNummer { get; set; }

        [JsonProperty("ZahlArt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ZahlArt { get; set; }

        [JsonProperty("ZahlungsartTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ZahlungsartTyp { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

    }
}
