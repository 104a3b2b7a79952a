/*
 * Holds metadata for a document attached to a batch. The batch is named by the string ChargeNr
 * rather than a nested Charge object, and the document itself by the int DokumentNr.
 */
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Chargedokument : DefaulModel
    {
        [Newtonsoft.Json.JsonProperty("ChargeNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public string ChargeNr { get; set; }

        /// <summary>
        /// Bemerkung is the only string here without StringLength, so DataAnnotations validation
        /// puts no limit on it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bemerkung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bemerkung { get; set; }

        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// DateiNr is a string of up to 255 characters, not a number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DateiNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(255)]
        public string DateiNr { get; set; }

        /// <summary>
        /// Datum is a string whose format is set by whoever writes the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Datum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [Newtonsoft.Json.JsonProperty("Dokumentengruppe", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(240)]
        public string Dokumentengruppe { get; set; }

        /// <summary>
        /// DokumentNr is always serialized, as 0 when unset, because NullValueHandling.Ignore never
        /// applies to a non-nullable int.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DokumentNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DokumentNr { get; set; }
    }
}
