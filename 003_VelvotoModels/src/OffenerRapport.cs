/*
 * Holds one OffenerRapport record for Json.NET. It has scalar keys, references to other model
 * objects such as Auftrag, Serviceauftrag, Kontakt and Rapport, a Zeiteintrag collection and a
 * free-form extra-field map. Every key may be missing from incoming JSON, and null references are
 * left out of outgoing JSON. Unlike several neighbouring models, it does not derive from
 * DefaulModel.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class OffenerRapport
    {
        /// <summary>
        /// An int is never null, so this key is always written, as 0 when unset. A JSON null on
        /// input is skipped, so the value stays 0 instead of failing conversion.
        /// </summary>
        [JsonProperty("OffenerRapportNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int OffenerRapportNr { get; set; }
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }
        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        /// <summary>
        /// StringLength is checked only by DataAnnotations validation; Json.NET itself reads and
        /// writes longer strings unchanged.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
        [JsonProperty("Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Positionsart Positionsart { get; set; }
        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }
        /// <summary>
        /// Stored independently of Bemerkungen; no code here converts between the two, so changing
        /// one leaves the other as it was.
        /// </summary>
        [JsonProperty("BemerkungenRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenRTF { get; set; }
        [JsonProperty("Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }
        /// <summary>
        /// A plain number beside the Serviceauftrag object; this class does not tie the two
        /// together.
        /// </summary>
        [JsonProperty("ServiceauftragspositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr { get; set; }
        [JsonProperty("DauerTotal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DauerTotal { get; set; }
        [JsonProperty("Kontaktname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Kontaktname { get; set; }
        [JsonProperty("Kontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }
        [JsonProperty("Rapport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rapport Rapport { get; set; }
        /// <summary>
        /// Both flags are non-nullable and therefore always serialized, so false is written
        /// explicitly rather than omitted.
        /// </summary>
        [JsonProperty("Pausiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Pausiert { get; set; }
        [JsonProperty("Abgeschlossen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Abgeschlossen { get; set; }
        /// <summary>
        /// Json.NET fills this interface-typed property with a List&lt;Zeiteintrag&gt;. When the
        /// key is absent, it stays null, not empty.
        /// </summary>
        [JsonProperty("Zeiten", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Zeiteintrag> Zeiten { get; set; }
        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
        /// <summary>
        /// Timestamps are kept as raw strings, so serialization does no date parsing or time-zone
        /// conversion.
        /// </summary>
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
        /// <summary>
        /// Values arrive as primitives or, for nested JSON, as JObject or JArray instances, so
        /// readers must check the runtime type.
        /// </summary>
        [JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }
    }
}
