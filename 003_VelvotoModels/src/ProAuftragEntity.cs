/*
 * Carries an order between the client and JSON. It holds a number, a label and a date range as
 * text, a flag, and links to a customer, line type, article and three accounting records as nested
 * objects. Each nested object is serialized whole and dropped from the output when null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class ProAuftragEntity : BaseEntity
    {
        [JsonProperty("AuftragNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuftragNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Kunde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AdrAdresseEntity Kunde { get; set; }
        /// <summary>
        /// Start and end dates stay plain strings; this class neither parses them nor checks that
        /// EndDatum comes after StartDatum.
        /// </summary>
        [JsonProperty("StartDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartDatum { get; set; }
        [JsonProperty("EndDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EndDatum { get; set; }
        [JsonProperty("Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public StuPositionsartEntity Positionsart { get; set; }
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikelEntity Artikel { get; set; }
        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity Kostenstelle { get; set; }
        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity Kostenart { get; set; }
        [JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Ertragskonto { get; set; }
        /// <summary>
        /// A bool cannot be null, so Laufend is always written, and it reads as false when the key
        /// is missing or null.
        /// </summary>
        [JsonProperty("Laufend", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Laufend { get; set; }
    }
}
