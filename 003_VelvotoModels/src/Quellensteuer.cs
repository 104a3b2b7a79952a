/*
 * Stores a named table with a range of valid years, an import file name, a KeineUebermittlung
 * flag, Position4 rows, audit stamps and a free-form Zusatzfelder map. It has no base class, so it
 * declares its own audit fields. When Newtonsoft.Json reads it, concrete collections are created
 * for the interface-typed properties, which stay null when their keys are absent.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Quellensteuer
    {
        [JsonProperty("QuellensteuerNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int QuellensteuerNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Whole years stored as ints. A missing value reads as 0, and nothing checks that
        /// JahrGueltigVon is at or below JahrGueltigBis.
        /// </summary>
        [JsonProperty("JahrGueltigVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int JahrGueltigVon { get; set; }
        [JsonProperty("JahrGueltigBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int JahrGueltigBis { get; set; }
        [JsonProperty("Importdateiname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Importdateiname { get; set; }
        [JsonProperty("KeineUebermittlung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KeineUebermittlung { get; set; }
        /// <summary>
        /// Because this is declared as ICollection, Newtonsoft.Json creates a List of Position4 on
        /// read. The row order is whatever the JSON array holds.
        /// </summary>
        [JsonProperty("Positionen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Position4> Positionen { get; set; }
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
        /// <summary>
        /// The values are typed object, so after reading, nested JSON arrives as JObject or JArray,
        /// and numbers arrive as long or double rather than their original CLR types.
        /// </summary>
        [JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }
    }
}
