/*
 * Plain data classes that Json.NET reads and writes, holding no logic of their own. Every property
 * is marked optional, and a null value is left out on writing and skipped on reading, so a missing
 * or null field keeps its C# default. Most classes derive from DefaulModel; Buchungsbewegung does
 * not. Several classes link to other models by holding the whole object rather than a number. The
 * StringLength limits apply only where a DataAnnotations validator runs, because Json.NET does not
 * check them.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    /// <summary>
    /// A number and a label of at most 50 characters. AbteilungNr is a non-nullable int, so under
    /// default value handling it is always written. An unset number therefore goes out as 0 and
    /// looks the same as a real 0.
    /// </summary>
    public class Abteilung : DefaulModel
    {
        /// <summary>
        /// Required.Default allows the key to be absent. With NullValueHandling.Ignore, an incoming
        /// null for this int is skipped rather than failing conversion, which leaves 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AbteilungNr { get; set; }

        /// <summary>
        /// The 50-character cap is a validation rule only. A 60-character Bezeichnung still
        /// deserializes unchanged and is rejected only when the object is validated.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Same shape as ALVCode, ALVZCode and BVGCode: an int key plus a label of up to 50 characters.
    /// </summary>
    public class AHVCode : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AHVCodeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Same int key and 50-character label pattern as AHVCode.
    /// </summary>
    public class ALVCode : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ALVCodeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Same int key and 50-character label pattern as AHVCode.
    /// </summary>
    public class ALVZCode : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ALVZCodeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Keeps its address as separate string fields (Strasse, HausNr, PLZ, Ort), unlike
    /// BVGVersicherer and Kinderzulage, which hold an Adresse object.
    /// </summary>
    public class Arbeitsplatz : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ArbeitsplatzNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Arbeitsstaette { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Capped at 8 characters, so validation rejects a 9-character value while deserialization
        /// accepts it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(8)]
        public string BURNummer { get; set; }

        /// <summary>
        /// Lektionen counts whole units, while StdWoche below is a double that can hold values such
        /// as 42.5. This class does not tie the two together.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lektionen { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// PLZ is held as text, so leading zeros survive; a value such as "0123" stays "0123"
        /// instead of turning into 123.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string PLZ { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StdWoche { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Strasse { get; set; }

        /// <summary>
        /// Kept apart from Strasse as text up to 16 characters, so values with letters such as
        /// "12a" fit.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(16)]
        public string HausNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string BetriebsNr { get; set; }

        /// <summary>
        /// GemeindeNr is an int, unlike the text PLZ, so an unset value is written as 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int GemeindeNr { get; set; }

    }

    /// <summary>
    /// Combines two Konto objects, a Kostenstelle and a Kostenart with a percentage share. It has
    /// no number of its own and does not derive from DefaulModel. Any of the four linked objects
    /// may be null, in which case it is omitted from the JSON.
    /// </summary>
    public class Buchungsbewegung
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Sollkonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Habenkonto { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// A plain double with no range check in this class. Values such as 33.3 or 150 are stored
        /// as given.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Prozent { get; set; }

    }

    /// <summary>
    /// Same int key and 50-character label pattern as AHVCode.
    /// </summary>
    public class BVGCode : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BVGCodeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }

    public class BVGVersicherer : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BVGVersichererNr { get; set; }

        /// <summary>
        /// Nested as a whole Adresse object. When null, the key is left out of the JSON entirely.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// A single string of up to 255 characters, not a collection of BVGCode objects. Any
        /// structure inside it is set by whatever fills it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string BVGCodes { get; set; }

        /// <summary>
        /// Held as text with no length limit, and this class does no date parsing or comparison on
        /// it.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigAb { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string KundenNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string VersichererNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string VertragsNr { get; set; }
    }

    /// <summary>
    /// Holds its PROMitarbeiter as a nested object and keeps each allowance period as a Von/Bis
    /// pair of strings.
    /// </summary>
    public class Kind : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int KindNr { get; set; }

        /// <summary>
        /// The Von/Bis values are plain strings. Nothing here parses them or checks that Von comes
        /// before Bis.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ausbildungszulage1Von { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ausbildungszulage1Bis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ausbildungszulage2Von { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ausbildungszulage2Bis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// An int whose allowed values are not defined in this class; an unset value is written as
        /// 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Familienstatus { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Geburtsdatum { get; set; }

        /// <summary>
        /// Limited to one character by validation only.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(1)]
        public string Geschlecht { get; set; }

        /// <summary>
        /// Serialized as a full nested object rather than a number. When null it is omitted.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Held as text up to 20 characters, so separators inside the number are kept as written.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Sozialversicherungsnummer { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Vorname { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kinderzulage1Von { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kinderzulage1Bis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kinderzulage2Von { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kinderzulage2Bis { get; set; }

        /// <summary>
        /// Another Von/Bis string pair, stored and written without interpretation.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QSTAbzugsberechtigtVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QSTAbzugsberechtigtBis { get; set; }
    }

    /// <summary>
    /// Stores two allowance tiers per kind, each as an amount (double) with an age range (two
    /// ints). Nothing here checks that AlterVon is at most AlterBis. An unset tier reads as amount
    /// 0 with ages 0 to 0.
    /// </summary>
    public class Kinderzulage : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int KinderzulageNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Ausbildungszulage1Betrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Ausbildungszulage1AlterVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Ausbildungszulage1AlterBis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Ausbildungszulage2Betrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Ausbildungszulage2AlterVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Ausbildungszulage2AlterBis { get; set; }

        /// <summary>
        /// A double with no range check; whether it is a fraction or a percentage is not fixed
        /// here.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Beitragssatz { get; set; }

        /// <summary>
        /// Nested Region object, omitted from the JSON when null.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Region Region { get; set; }

        /// <summary>
        /// MitgliedNr, Nummer and Subnummer are text of up to 20 characters each, so leading zeros
        /// and letters are kept.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string MitgliedNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Nummer { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Subnummer { get; set; }

        /// <summary>
        /// The Kinderzulage tiers mirror the Ausbildungszulage tiers above: an amount plus an age
        /// range per tier.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kinderzulage1Betrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kinderzulage1AlterVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kinderzulage1AlterBis { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kinderzulage2Betrag { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kinderzulage2AlterVon { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kinderzulage2AlterBis { get; set; }
    }

    /// <summary>
    /// Unlike the other code tables, the key is a string of up to 10 characters. A missing key
    /// therefore stays null and is left out of the JSON rather than written as 0.
    /// </summary>
    public class Krankentaggeldversicherungscode : DefaulModel
    {
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string KrankentaggeldversicherungscodeNr { get; set; }

        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }
}
