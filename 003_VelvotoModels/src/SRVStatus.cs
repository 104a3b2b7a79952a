/*
 * Describes one SRVStatus entry for Json.NET, with a text key, a label and a set of flags and
 * integers. Because most members are bool or int, they are always serialized and default to false
 * or 0 when their key is missing on input. It derives from DefaulModel.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class SRVStatus : DefaulModel
    {
        /// <summary>
        /// Unlike the int keys of sibling models, this key is a string, so a missing key leaves it
        /// null rather than 0.
        /// </summary>
        [JsonProperty("StatusNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StatusNr { get; set; }
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Kept as a single string; this class does not split or interpret it.
        /// </summary>
        [JsonProperty("Dateien", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Dateien { get; set; }
        /// <summary>
        /// The flags below are non-nullable. A missing key or a JSON null leaves false, and false
        /// is written explicitly on output.
        /// </summary>
        [JsonProperty("IstEskaliert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstEskaliert { get; set; }
        /// <summary>
        /// Stored as a plain int with no conversion here; an absent key gives 0.
        /// </summary>
        [JsonProperty("Farbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Farbe { get; set; }
        [JsonProperty("InstallationDokDrucken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool InstallationDokDrucken { get; set; }
        [JsonProperty("NichtEskalieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtEskalieren { get; set; }
        [JsonProperty("MeldungIntern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool MeldungIntern { get; set; }
        [JsonProperty("MeldungExtern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool MeldungExtern { get; set; }
        /// <summary>
        /// An int that is 0 when absent, so several unset entries would share the same value.
        /// </summary>
        [JsonProperty("Reihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Reihenfolge { get; set; }
        [JsonProperty("ServiceDokDrucken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ServiceDokDrucken { get; set; }
        [JsonProperty("ShowDialog", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowDialog { get; set; }
        [JsonProperty("Sperren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Sperren { get; set; }
        /// <summary>
        /// Plain int, passed through as received.
        /// </summary>
        [JsonProperty("Statusart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Statusart { get; set; }
    }
}
