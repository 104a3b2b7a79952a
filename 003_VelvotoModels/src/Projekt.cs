/*
 * Carries one record as auto-properties for Newtonsoft.Json, inheriting DefaulModel and adding no
 * behaviour. Every member shares the same JsonProperty settings, so none is required when reading
 * and null ones are left out when writing. Several strings carry DataAnnotations StringLength
 * limits, which Newtonsoft.Json does not enforce; they apply only when DataAnnotations validation
 * is run over the object, and a null string passes them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Projekt: DefaulModel
    {
        /// <summary>
        /// With StringLength(15), a ProjektNr of 16 characters fails validation while exactly 15
        /// passes; an empty or null value is not rejected by this attribute.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(15)]
        public string ProjektNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Adresse, Auftraggeber, KontaktRechnungsadresse, KontaktVersandadresse, RechnungAdresse
        /// and VersandAdresse all share the Adresse type but are stored independently; nothing
        /// keeps them in step, and one instance set on two of them is written twice.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        /// <summary>
        /// Teilleistungen starts null and is then omitted from the JSON, whereas an empty
        /// collection is written as an empty array.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Teilleistung> Teilleistungen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Abrechnungsart Abrechnungsart { get; set; }

        /// <summary>
        /// Archivierungsdatum, like Projektstart, is a plain string with no date parsing or format
        /// check.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Archivierungsdatum { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Archivierungsort { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Auftraggeber { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Gebaeudeart Gebaeudeart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Intern { get; set; }

        /// <summary>
        /// KontaktAuftragsgeber and KontaktBauherr are free text capped at 90 characters, separate
        /// from the Adresse-typed contact members below.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(90)]
        public string KontaktAuftragsgeber { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(90)]
        public string KontaktBauherr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse KontaktRechnungsadresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse KontaktVersandadresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Projektstart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse RechnungAdresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Statusart Statusart { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse VersandAdresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ZurVerrechnungFreigeben { get; set; }

        /// <summary>
        /// Freigegeben is a double while ZurVerrechnungFreigeben is a bool; the model derives
        /// neither from the other.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Freigegeben { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kondition Kondition { get; set; }

        /// <summary>
        /// Kurs, Projektsumme and Waehrung are separate values; the class converts no amount by
        /// Kurs itself.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Projektsumme { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

    }
}
