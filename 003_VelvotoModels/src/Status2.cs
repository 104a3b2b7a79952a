/*
 * Holds a status update for one position as a flat Json.NET data object with no methods. Many keys
 * repeat those of Position2, but this type adds an Aufgabe reference, a gross price, three boolean
 * switches, a Datum, Beleg and Bemerkungen text, and separate extra-field maps for head and
 * position. Every property is optional on input and skipped on output only when null, so
 * value-typed fields always appear in the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Status2
    {
        /// <summary>
        /// Bestelltyp and the other nested references are written as JSON objects; when null they
        /// are omitted, and a JSON null on input is ignored rather than assigned.
        /// </summary>
        [JsonProperty("Bestelltyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Bestelltyp Bestelltyp { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// The StringLength limits here, as on TerminWoche and Beleg, are annotations only and are
        /// not enforced by Json.NET.
        /// </summary>
        [JsonProperty("GtinStufe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }

        [JsonProperty("Verpackungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verpackungen { get; set; }

        [JsonProperty("EinheitLager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager { get; set; }

        [JsonProperty("EinheitRechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitRechnung { get; set; }

        [JsonProperty("Rabatt1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt1 { get; set; }

        [JsonProperty("Rabatt2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt2 { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty("Verhaeltnis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verhaeltnis { get; set; }

        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }

        [JsonProperty("TerminWoche", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(8)]
        public string TerminWoche { get; set; }

        [JsonProperty("Rahmenvertrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rahmenvertrag Rahmenvertrag { get; set; }

        [JsonProperty("Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }

        [JsonProperty("Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }

        [JsonProperty("Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }

        /// <summary>
        /// The JSON key for PosiionNr is the literal string in the attribute, so only input using
        /// that exact key fills it; since Position2 uses the key PositionNr, the same JSON does not
        /// fill the position number of both types.
        /// </summary>
        [JsonProperty("PosiionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PosiionNr { get; set; }

        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty("Dokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        [JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe Aufgabe { get; set; }

        [JsonProperty("PositionEnde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PositionEnde { get; set; }

        [JsonProperty("MengeGeliefert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeGeliefert { get; set; }

        [JsonProperty("RestErledigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool RestErledigt { get; set; }

        /// <summary>
        /// A null Lagerbewegungen is omitted from output; on input Json.NET creates the collection
        /// instance itself.
        /// </summary>
        [JsonProperty("Lagerbewegungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lagerbewegung2> Lagerbewegungen { get; set; }

        [JsonProperty("Positionstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Positionstyp { get; set; }

        /// <summary>
        /// BruttopreisFW and PreisFW are separate doubles; no code derives one from the other via
        /// Rabatt1 or Rabatt2.
        /// </summary>
        [JsonProperty("BruttopreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double BruttopreisFW { get; set; }

        [JsonProperty("PreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisFW { get; set; }

        /// <summary>
        /// The three flags default to false, are always serialized and cannot signal "not set", so
        /// a receiver sees false whether the sender chose false or omitted the key.
        /// </summary>
        [JsonProperty("AktivitaetenAufErledigtSetzen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AktivitaetenAufErledigtSetzen { get; set; }

        [JsonProperty("PreisZumArtikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PreisZumArtikel { get; set; }

        [JsonProperty("PreisZumLieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PreisZumLieferant { get; set; }

        /// <summary>
        /// Datum is text, not a parsed date, so this class does not check its format.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [JsonProperty("Beleg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Beleg { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// Extra fields are split into a head map and a position map; values arrive as long,
        /// double, string, bool, JObject or JArray depending on the JSON, so readers must check the
        /// runtime type before casting.
        /// </summary>
        [JsonProperty("ZusatzfelderKopf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> ZusatzfelderKopf { get; set; }

        /// <summary>
        /// ZusatzfelderPos follows the same rules; a null map is left out of output, while an empty
        /// one is written as an empty object.
        /// </summary>
        [JsonProperty("ZusatzfelderPos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> ZusatzfelderPos { get; set; }
    }
}
