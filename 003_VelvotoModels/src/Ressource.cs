/*
 * Maps a Ressource record to and from JSON with Newtonsoft.Json, each property under a key of its
 * own name and none required. It mixes scalar values with nested model objects such as Artikel,
 * Konto, Kostenstelle and LOHMitarbeiter, each serialized in full when set and left out when null.
 * Planobjekt, PlanobjektMin and Ressourcengruppenzuordnung all hold a Ressource, so a change here
 * alters the JSON of each of them.
 */
namespace Velvoto.Models
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class Ressource : DefaulModel
    {
        [JsonProperty("RessourceNr", Required = Required.Default, NullValueHandling= NullValueHandling.Ignore)]
        public int RessourceNr { get; set; }

        [JsonProperty("Anzahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Anzahl { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe Aufgabe { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty("EinheitLager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager { get; set; }

        [JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto { get; set; }

        /// <summary>
        /// Eskalation, Mindestdauer, Nachlaufzeit and Vorlaufzeit are plain ints with no unit or
        /// range enforced here; an unset one is written as 0.
        /// </summary>
        [JsonProperty("Eskalation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Eskalation { get; set; }

        [JsonProperty("Planobjektfarbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Planobjektfarbe { get; set; }

        /// <summary>
        /// Written as false when unset, so a payload that omits it reads back the same as one that
        /// sends false.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty("Mindestdauer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Mindestdauer { get; set; }

        /// <summary>
        /// The JSON key is Mitarbeiter while the C# type is LOHMitarbeiter, so the key, not the
        /// type name, is what the other side sees.
        /// </summary>
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public LOHMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty("Nachlaufzeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Nachlaufzeit { get; set; }

        [JsonProperty("Installation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Installation Installation { get; set; }

        /// <summary>
        /// Only DataAnnotations validation limits this to 10 characters; the serializer accepts
        /// longer text.
        /// </summary>
        [JsonProperty("Preiseinheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string Preiseinheit { get; set; }

        /// <summary>
        /// PreisFW and PreisSW are doubles, written as JSON numbers and as 0 when unset, so an
        /// absent price and a zero price look alike.
        /// </summary>
        [JsonProperty("PreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisFW { get; set; }

        [JsonProperty("PreisSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisSW { get; set; }

        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        [JsonProperty("Verrechnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verrechnen { get; set; }

        [JsonProperty("Vorlaufzeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Vorlaufzeit { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }
    }
}
