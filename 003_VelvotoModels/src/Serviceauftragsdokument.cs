/*
 * Describes one document linked to a Serviceauftrag for Json.NET. It has a numeric key, the nested
 * order object, text fields and a print flag. Absent keys are allowed on input; null strings and
 * the reference are omitted on output, while the ints and the bool are always written.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Serviceauftragsdokument : DefaulModel
    {
        /// <summary>
        /// Written as 0 when unset; a JSON null on input also leaves 0.
        /// </summary>
        [JsonProperty("ServiceauftragsdokumentNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragsdokumentNr { get; set; }
        [JsonProperty("Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }
        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// A string, unlike this class's own int key, so a missing key leaves null.
        /// </summary>
        [JsonProperty("DateiNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DateiNr { get; set; }
        /// <summary>
        /// Kept as a raw string; no date parsing happens here.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }
        [JsonProperty("Dokumentgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Dokumentgruppe { get; set; }
        /// <summary>
        /// Always serialized, so false appears explicitly in output.
        /// </summary>
        [JsonProperty("Drucken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Drucken { get; set; }
        [JsonProperty("Modul", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Modul { get; set; }
        /// <summary>
        /// A plain number beside the Serviceauftrag object; nothing here links it to a specific
        /// position of that order.
        /// </summary>
        [JsonProperty("ServiceauftragspositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr { get; set; }
    }
}
