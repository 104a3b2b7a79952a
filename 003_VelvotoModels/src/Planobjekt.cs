/*
 * Defines the JSON shape of a Planobjekt record and of PlanobjektMin, a reduced form of it, using
 * Newtonsoft.Json attributes for reading and writing. Each property maps to a JSON key of the same
 * name, none is required on input, and null references are left out on output. Planobjekt nests
 * other model objects whole. Its Planobjektgruppe list holds PlanobjektMin entries, which carry no
 * list of their own, so a group appears only one level deep.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Planobjekt : DefaulModel
    {
        /// <summary>
        /// An int can't be null, so NullValueHandling.Ignore never drops it on output: an unset
        /// number is written as 0, and a receiver can't tell 0 from absent. On input, a missing key
        /// or a JSON null leaves it at 0.
        /// </summary>
        [JsonProperty("PlanobjektNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int PlanobjektNr { get; set; }

        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe Aufgabe { get; set; }

        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty("Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }

        /// <summary>
        /// Beginn, Ende and Rechnungsdatum are plain strings, so this class enforces no date type
        /// or format.
        /// </summary>
        [JsonProperty("Beginn", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Beginn { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// StringLength(150) is only checked when the object goes through DataAnnotations
        /// validation; Newtonsoft neither trims nor rejects a longer value while reading or
        /// writing.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Rechnungsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Rechnungsdatum { get; set; }

        [JsonProperty("Dokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        [JsonProperty("Ende", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ende { get; set; }

        [JsonProperty("Farbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Farbe { get; set; }

        /// <summary>
        /// A bool is always written, as false when unset, because Ignore only drops nulls.
        /// </summary>
        [JsonProperty("Ganztaegig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Ganztaegig { get; set; }

        [JsonProperty("Kontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }

        [JsonProperty("Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Menge { get; set; }

        [JsonProperty("PlanobjektgruppenNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PlanobjektgruppenNr { get; set; }

        [JsonProperty("ServiceauftragspositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr { get; set; }

        [JsonProperty("Ressource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Ressource Ressource { get; set; }

        [JsonProperty("Planobjektstatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Planobjektstatus Planobjektstatus { get; set; }

        /// <summary>
        /// This is null, not an empty collection, when the key is absent, so callers must check it
        /// before iterating; while null it is also left out of the written JSON.
        /// </summary>
        [JsonProperty("Planobjektgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<PlanobjektMin> Planobjektgruppe { get; set; }
    }

    /// <summary>
    /// Uses the same JSON keys as the matching Planobjekt properties, so those three fields map the
    /// same way in both classes.
    /// </summary>
    public class PlanobjektMin
    {
        [JsonProperty("PlanobjektNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int PlanobjektNr { get; set; }

        [JsonProperty("Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Menge { get; set; }

        [JsonProperty("Ressource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Ressource Ressource { get; set; }
    }
}
