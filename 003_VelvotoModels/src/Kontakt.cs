/*
 * Kontakt is a contact record that Newtonsoft.Json maps to and from JSON, with one
 * JsonProperty-named member per field and StringLength limits as validation metadata. Its
 * JsonIgnore members never reach the JSON: the display-name strings are built from Name and
 * Vorname, and the app access flag, user name and password are read from and written to the
 * Zusatzfelder custom-field store under the keys "Z_AbilitatoApp", "Z_User" and "Z_Password".
 * GARSARIA_StatoOrdineList keeps shared Dokumentstatus instances that differ only in
 * DokumentstatusNr.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velvoto.Models
{
    public class Kontakt : DefaulModel
    {

        /// <summary>
        /// Puts the first name first, joined by " - ": Vorname "A" and Name "B" give "A - B". In C#
        /// concatenation a null part counts as empty, so a null Vorname gives " - B".
        /// </summary>
        [JsonIgnore]
        public string DisplayText => this.Vorname + " - " + this.Name;
        /// <summary>
        /// Anything that shows the object through ToString, such as a plain list, shows the
        /// Vorname-first DisplayText form.
        /// </summary>
        public override string ToString() => this.DisplayText;

        #region Related Properties

        [JsonIgnore]
        public string GARSARIA_NomeVisualizzato
        {
            // This is the reverse order of DisplayText, with a single space: Name "B" and Vorname
            // "A" give "B A".
            get { return this.Name + " " + this.Vorname; }
        }
        /// <summary>
        /// The GARSARIA_ and PXAPP_ members read and write the same custom field keys, so a change
        /// through one prefix is visible through the other.
        /// </summary>
        [JsonIgnore]
        public bool GARSARIA_AbilitatoApp
        {
            get
            {
                // Any exception from the key lookup or from CustomFieldToBool is caught and
                // reported as false, so a missing or unreadable value looks the same as a disabled
                // one.
                try { return Converters.CustomFieldToBool(Zusatzfelder["Z_AbilitatoApp"]); }

                catch { return false; }
            }
            set
            {
                // Stores the raw bool. If the write throws, the exception is swallowed and the
                // caller gets no sign that the value was not saved.
                try { Zusatzfelder["Z_AbilitatoApp"] = value; }
                catch { }
            }
        }
        [JsonIgnore]
        public string GARSARIA_AppUserName
        {
            // Unlike the bool getter, this lookup has no try, so an exception from the indexer
            // reaches the caller. A stored null comes back as "", and any other value comes back
            // through its ToString.
            get { return Zusatzfelder["Z_User"]?.ToString() ?? ""; }
            // A failed write is swallowed, so reading the value back may still return the old
            // text.
            set { try { Zusatzfelder["Z_User"] = value; } catch { } }
        }
        [JsonIgnore]
        public string GARSARIA_AppUserPassword
        {
            // Uses the same pattern as the user name: a null stored value reads as "", and an
            // exception from the lookup is not caught.
            get { return Zusatzfelder["Z_Password"]?.ToString() ?? ""; }
            set { try { Zusatzfelder["Z_Password"] = value; } catch { } }
        }

        #endregion

        [JsonIgnore]
        public string PXAPP_NomeVisualizzato
        {
            // Gives the same "Name Vorname" result as GARSARIA_NomeVisualizzato, so both prefixes
            // display the same text.
            get { return this.Name + " " + this.Vorname; }
        }
        /// <summary>
        /// Shares the "Z_AbilitatoApp" key with GARSARIA_AbilitatoApp and follows the same fallback
        /// of false on any error.
        /// </summary>
        [JsonIgnore]
        public bool PXAPP_AbilitatoApp
        {
            get
            {
                try { return Converters.CustomFieldToBool(Zusatzfelder["Z_AbilitatoApp"]); }

                catch { return false; }
            }
            set
            {
                try { Zusatzfelder["Z_AbilitatoApp"] = value; }
                catch { }
            }
        }
        [JsonIgnore]
        public string PXAPP_AppUserName
        {
            // Shares the "Z_User" key with GARSARIA_AppUserName, with the same null handling and
            // the same uncaught errors on a missing key.
            get { return Zusatzfelder["Z_User"]?.ToString() ?? ""; }
            // The write is wrapped in a try like the GARSARIA_ setter, so an error leaves
            // Zusatzfelder unchanged and is not reported.
            set
            {
                try { Zusatzfelder["Z_User"] = value; }
                catch { }
            }
        }
        [JsonIgnore]
        public string PXAPP_AppUserPassword
        {
            // Shares the "Z_Password" key with GARSARIA_AppUserPassword.
            get { return Zusatzfelder["Z_Password"]?.ToString() ?? ""; }
            // Writes to the same key as GARSARIA_AppUserPassword, so whichever setter runs last
            // decides the stored value.
            set { try { Zusatzfelder["Z_Password"] = value; } catch { } }
        }

        /// <summary>
        /// KontaktNr is a non-nullable int, so NullValueHandling.Ignore only matters when reading
        /// JSON. A JSON null is skipped and the number keeps its current value, which is 0 on a new
        /// object.
        /// </summary>
        [JsonProperty("KontaktNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int KontaktNr { get; set; }

        [JsonProperty("Kontakttyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kontakttyp Kontakttyp { get; set; }

        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        /// <summary>
        /// StringLength here and on the other text fields is DataAnnotations metadata. Json.NET
        /// does not check it, so over-long strings are serialized as they are and only fail when a
        /// DataAnnotations validator runs.
        /// </summary>
        [JsonProperty("Titel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Titel { get; set; }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(70)]
        public string Name { get; set; }

        [JsonProperty("Vorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Vorname { get; set; }

        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(70)]
        public string Strasse { get; set; }

        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(10)]
        public string PLZ { get; set; }

        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// When serializing, a bool is never null, so Geloescht is always written, with false as
        /// the default.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        [JsonProperty("Anrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Anrede { get; set; }

        [JsonProperty("Briefanrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Briefanrede { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty("EMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(100)]
        public string EMail { get; set; }

        [JsonProperty("TelDirekt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelDirekt { get; set; }

        [JsonProperty("TelZentrale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelZentrale { get; set; }

        [JsonProperty("TelPrivat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelPrivat { get; set; }

        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Fax { get; set; }

        [JsonProperty("Mobiltelefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Mobiltelefon { get; set; }

        [JsonProperty("Homepage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Homepage { get; set; }

        [JsonProperty("Region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Region Region { get; set; }

        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }

        [JsonProperty("Hauptadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptadresse { get; set; }

        /// <summary>
        /// Stored as a plain flag next to Hauptadresse. Nothing in this class copies address fields
        /// when the flag is set.
        /// </summary>
        [JsonProperty("AdresseGleichHauptadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AdresseGleichHauptadresse { get; set; }

        [JsonProperty("Adresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile1 { get; set; }

        [JsonProperty("Adresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile2 { get; set; }

        [JsonProperty("WebshopBenutzer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WebshopBenutzer { get; set; }

        [JsonProperty("WebshopEMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WebshopEMail { get; set; }

        [JsonProperty("WebshopPasswort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(50)]
        public string WebshopPasswort { get; set; }

        [JsonProperty("WebshopPasswortAlt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(150)]
        public string WebshopPasswortAlt { get; set; }

        /// <summary>
        /// This collection has no initializer. It stays null when the JSON leaves it out, and
        /// because null values are ignored it is then not written on serialization.
        /// </summary>
        [JsonProperty("WebshopKonditionen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Kondition> WebshopKonditionen { get; set; }

        [JsonProperty("Abteilung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Abteilung { get; set; }

        [JsonProperty("Funktion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Funktion { get; set; }

        /// <summary>
        /// The birth date is kept as a string, so deserialization does no date parsing or format
        /// check.
        /// </summary>
        [JsonProperty("Geburtsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Geburtsdatum { get; set; }

        [JsonProperty("Photo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Photo { get; set; }

        [JsonProperty("HausNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), System.ComponentModel.DataAnnotations.StringLength(16)]
        public string HausNr { get; set; }

        [JsonProperty("AnredeForm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AnredeForm AnredeForm { get; set; }

    }

    /// <summary>
    /// Each field is created once, when the class is initialized, and shared by every caller. The
    /// fields are public and not readonly, so replacing one, or changing its DokumentstatusNr,
    /// affects every later use.
    /// </summary>
    public static class GARSARIA_StatoOrdineList
    {
        /// <summary>
        /// Only DokumentstatusNr is set, so all other Dokumentstatus members keep their default
        /// values in these instances.
        /// </summary>
        public static Dokumentstatus ORDINE_CLIENTE = new Dokumentstatus { DokumentstatusNr = "01" };
        public static Dokumentstatus PRESO_IN_CARICO = new Dokumentstatus { DokumentstatusNr = "02" };
        public static Dokumentstatus EVASO_PARZIALMENTE = new Dokumentstatus { DokumentstatusNr = "03" };
        public static Dokumentstatus EVASO_TOTALMENTE = new Dokumentstatus { DokumentstatusNr = "04" };
        public static Dokumentstatus FATTURATO = new Dokumentstatus { DokumentstatusNr = "11" };
    }
}
