/*
 * Describes one extra field definition as JSON: the table and field it belongs to, its label,
 * group, layout numbers and type, plus int flags. Unlike most models here, it has no base class.
 * String limits come from StringLength and are only enforced when the object is validated with
 * DataAnnotations.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class ZusatzfeldDefinition
    {
        [JsonProperty("TabellenName", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        [StringLength(50)]
        public string TabellenName { get; set; }

        [JsonProperty("Feldname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Feldname { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Gruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Gruppe { get; set; }

        /// <summary>
        /// Dezimalstellen, Feldhoehe, Laenge, Position and Hoehe are ints that are always written,
        /// as 0 when unset, so consumers can't tell zero from a missing value.
        /// </summary>
        [JsonProperty("Dezimalstellen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Dezimalstellen { get; set; }

        [JsonProperty("DefinitionsWert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string DefinitionsWert { get; set; }

        [JsonProperty("Feldhoehe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Feldhoehe { get; set; }

        [JsonProperty("Laenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Laenge { get; set; }

        [JsonProperty("Position", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Position { get; set; }

        /// <summary>
        /// Unlike the other strings here, Auswahl has no StringLength, so validation accepts it at
        /// any length.
        /// </summary>
        [JsonProperty("Auswahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Auswahl { get; set; }

        [JsonProperty("Feldtyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Feldtyp { get; set; }

        /// <summary>
        /// Zwingend, NichtKopieren and NurLesen are ints, not bools. They take JSON numbers, are
        /// written as 0 when unset, and have no range enforced.
        /// </summary>
        [JsonProperty("Zwingend", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Zwingend { get; set; }

        [JsonProperty("NichtKopieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int NichtKopieren { get; set; }

        [JsonProperty("NurLesen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int NurLesen { get; set; }

        [JsonProperty("Hoehe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Hoehe { get; set; }
    }
}
