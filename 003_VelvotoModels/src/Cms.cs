/*
 * Holds plain data models that move master and transaction records as JSON through
 * Newtonsoft.Json. None of them has any logic of its own. Most classes derive from DefaulModel;
 * Benutzereinstellung, Berechtigung and DateiInfo do not, and the first two instead carry their
 * own ErstelltAm/ErstelltVon/GeaendertAm/GeaendertVon text fields. Classes link to each other by
 * holding whole nested objects rather than keys: Auftrag holds an Adresse and a PROMitarbeiter,
 * AuftragNotiz holds an Auftrag, Berechtigung holds a Benutzer and a Benutzergruppe, and so these
 * graphs are serialized as nested JSON. Every property uses Required.Default and
 * NullValueHandling.Ignore, so no key is mandatory and null members are left out. StringLength
 * limits apply only when a DataAnnotations validator runs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
#pragma warning disable IDE1006 // Naming rule
namespace Velvoto.Models
{
    /// <summary>
    /// Preistabelle
    /// </summary>
    public class Preistyp : DefaulModel
    {
        /// <summary>
        /// Preistyp Nummer
        /// </summary>
        [JsonProperty("PreistypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string PreistypNr { get; set; }

        /// <summary>
        /// ID Artikeltyp
        /// </summary>
        [JsonProperty("Artikeltyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Artikeltyp { get; set; }

        /// <summary>
        /// Preistyp
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Datensatz wurde gelöscht
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// ID Kundentyp
        /// </summary>
        [JsonProperty("Kundentyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Kundentyp { get; set; }

        /// <summary>
        /// Lagerartiket diesem Preis zuweisen
        /// </summary>
        [JsonProperty("Lager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Lager { get; set; }

        /// <summary>
        /// Preise mit Stellen hinterm Komma auffüllen
        /// </summary>
        [JsonProperty("Nullen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Nullen { get; set; }

        /// <summary>
        /// Reihenfolge
        /// </summary>
        [JsonProperty("Reihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Reihenfolge { get; set; }

        /// <summary>
        /// Kundenshop Preis
        /// </summary>
        [JsonProperty("ShopPreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ShopPreis { get; set; }

        /// <summary>
        /// Dieser Preis ist für Zukunftsbelege bestimmt
        /// </summary>
        [JsonProperty("Zukunftspreise", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Zukunftspreise { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Model für Anrede
    /// </summary>
    public class AnredeOBJ : DefaulModel
    {
        /// <summary>
        /// JSON key "AnredeNr". Unlike the two properties below, it has no StringLength attribute,
        /// so validation puts no upper bound on its length. Because of NullValueHandling.Ignore, a
        /// null value is left out of the output JSON entirely instead of being written as null.
        /// When reading, a JSON null is skipped, so the property keeps whatever value it already
        /// had. Renaming the C# property keeps the wire name, because the name comes from the
        /// attribute string.
        /// </summary>
        [JsonProperty("AnredeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AnredeNr { get; set; }

        /// <summary>
        /// A value longer than 40 characters is not truncated or rejected by Newtonsoft.Json during
        /// serialization or deserialization. It fails only when DataAnnotations validation is run
        /// on the object. For example, a 41-character Anrede deserializes normally but makes
        /// Validator.TryValidateObject report an error. A null value passes StringLength
        /// validation, and it is also omitted from serialized JSON.
        /// </summary>
        [JsonProperty("Anrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Anrede { get; set; }

        /// <summary>
        /// Stored as free text of up to 255 characters under validation. The class does not parse
        /// it, and nothing here relates it to the Anrede text or to BriefanredeOBJ, so whatever
        /// reads it decides how to interpret it. As with the other members, the JSON key must stay
        /// "BriefanredeDefinition" for existing payloads to bind. Changing the attribute string
        /// alters the wire format, while changing only the property name does not.
        /// </summary>
        [JsonProperty("BriefanredeDefinition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string BriefanredeDefinition { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Auftrag.
    /// </summary>
    public class Auftrag : DefaulModel
    {
        /// <summary>
        /// Auftragsnummer.
        /// </summary>
        [JsonProperty("AuftragNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(25)]
        public string AuftragNr { get; set; }

        /// <summary>
        /// Bezeichnung.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Auftragskunde.
        /// </summary>
        [JsonProperty("Kunde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Kunde { get; set; }

        /// <summary>
        /// Startdatum.
        /// </summary>
        [JsonProperty("StartDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartDatum { get; set; }

        /// <summary>
        /// Enddatum.
        /// </summary>
        [JsonProperty("EndDatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EndDatum { get; set; }

        /// <summary>
        /// Positionsart.
        /// </summary>
        [JsonProperty("Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Positionsart Positionsart { get; set; }

        /// <summary>
        /// Standardartikel der beim Anlegen des Auftrags gesetzt wird.
        /// </summary>
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// Standardkostenstelle.
        /// </summary>
        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        /// <summary>
        /// Standardkostenart.
        /// </summary>
        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// Standardertragskonto.
        /// </summary>
        [JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto { get; set; }

        /// <summary>
        /// Laufender Auftrag.
        /// </summary>
        [JsonProperty("Laufend", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Laufend { get; set; }

        /// <summary>
        /// Verantwortlicher Mitarbeiter.
        /// </summary>
        [JsonProperty("Verantwortlicher", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Verantwortlicher { get; set; }

        /// <summary>
        /// Auftragsvolumen.
        /// </summary>
        [JsonProperty("Auftragsvolumen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Auftragsvolumen { get; set; }

        /// <summary>
        /// Suchfeld.
        /// </summary>
        [JsonProperty("Suchfeld", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Suchfeld { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Terminkalendar / Aufgaben.
    /// </summary>
    public class AuftragNotiz : DefaulModel
    {
        /// <summary>
        /// Notiz - Aufgabennummer.
        /// </summary>
        [JsonProperty("AuftragNotizNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AuftragNotizNr { get; set; }

        /// <summary>
        /// Auftragsnummer.
        /// </summary>
        [JsonProperty("AuftragNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag AuftragNr { get; set; }

        /// <summary>
        /// Notizart (Terminkalendar) - Notizart.
        /// </summary>
        [JsonProperty("AuftragNotizArt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AuftragNotizart AuftragNotizArt { get; set; }

        /// <summary>
        /// Datum (Terminkalendar).
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        /// <summary>
        /// Kontakt.
        /// </summary>
        [JsonProperty("Kontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }

        /// <summary>
        /// Verantwortlicher.
        /// </summary>
        [JsonProperty("MitarbeiterNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter MitarbeiterNr { get; set; }

        /// <summary>
        /// Notiz (Terminkalendar).
        /// </summary>
        [JsonProperty("Notiz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notiz { get; set; }

        /// <summary>
        /// OutlookID.
        /// </summary>
        [JsonProperty("OutlookID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(240)]
        public string OutlookID { get; set; }

        /// <summary>
        /// Termin.
        /// </summary>
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }

        /// <summary>
        /// ImportNr.
        /// </summary>
        [JsonProperty("ImportNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ImportNr { get; set; }

        /// <summary>
        /// Alarm von (Datum).
        /// </summary>
        [JsonProperty("AlarmDatumVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumVon { get; set; }

        /// <summary>
        /// Alarm bis (Datum).
        /// </summary>
        [JsonProperty("AlarmDatumBis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumBis { get; set; }

        /// <summary>
        /// Notiz (in RTF Format) (Terminkalendar).
        /// </summary>
        [JsonProperty("NotizRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizRTF { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Model für Notiz.
    /// </summary>
    public class AuftragNotizart : DefaulModel
    {
        /// <summary>
        /// Notizart.
        /// </summary>
        [JsonProperty("NotizartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string NotizartNr { get; set; }

        /// <summary>
        /// Bezetchnung.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Alarm-Benachrichtigung.
        /// </summary>
        [JsonProperty("AuftragAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AuftragAlarm { get; set; }

        /// <summary>
        /// Farbe für den Alarm.
        /// </summary>
        [JsonProperty("AlarmFarbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmFarbe { get; set; }

        /// <summary>
        /// Reihenfolge von 1 bis 30.
        /// </summary>
        [JsonProperty("AlarmReihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmReihenfolge { get; set; }

        /// <summary>
        /// Anzeigen als.
        /// </summary>
        [JsonProperty("AnzeigenAls", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AnzeigenAls { get; set; }

        /// <summary>
        /// Ist eine Aufgabe zugeordnert.
        /// </summary>
        [JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Aufgabe { get; set; }

        /// <summary>
        /// Erinnerung.
        /// </summary>
        [JsonProperty("Erinnerung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Erinnerung { get; set; }

        /// <summary>
        /// Hauptnotizart.
        /// </summary>
        [JsonProperty("Haupt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Haupt { get; set; }

        /// <summary>
        /// Kategorien.
        /// </summary>
        [JsonProperty("Kategorien", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Kategorien { get; set; }

        /// <summary>
        /// Priorität.
        /// </summary>
        [JsonProperty("PrioritaetCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PrioritaetCRM { get; set; }

        /// <summary>
        /// Privat.
        /// </summary>
        [JsonProperty("Privat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Privat { get; set; }

        /// <summary>
        /// Status.
        /// </summary>
        [JsonProperty("StatusCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int StatusCRM { get; set; }

        /// <summary>
        /// Synchronisieren.
        /// </summary>
        [JsonProperty("Synchronisieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Synchronisieren { get; set; }

        /// <summary>
        /// Wird der Termin ins OL synchr.
        /// </summary>
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Termin { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Bank..
    /// </summary>
    public class Bank : DefaulModel
    {
        /// <summary>
        /// Nummer.
        /// </summary>
        [JsonProperty("BankNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BankNr { get; set; }

        /// <summary>
        /// Bankname.
        /// </summary>
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Strasse.
        /// </summary>
        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Strasse { get; set; }

        /// <summary>
        /// Postleitzahl.
        /// </summary>
        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string PLZ { get; set; }

        /// <summary>
        /// Ortskennung der Bank.
        /// </summary>
        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// Länderkennung der Bank.
        /// </summary>
        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }

        /// <summary>
        /// Telefonnummer.
        /// </summary>
        [JsonProperty("Telefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Telefon { get; set; }

        /// <summary>
        /// Faxnummer.
        /// </summary>
        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Fax { get; set; }

        /// <summary>
        /// Clearingnummer.
        /// </summary>
        [JsonProperty("ClearingNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ClearingNummer { get; set; }

        /// <summary>
        /// PostcheckNummer.
        /// </summary>
        [JsonProperty("PostcheckNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(11)]
        public string PostcheckNummer { get; set; }

        /// <summary>
        /// Swift.
        /// </summary>
        [JsonProperty("SwiftNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(24)]
        public string SwiftNummer { get; set; }

        /// <summary>
        /// Serevertyp (Nr. der Bankenzuordnung).
        /// </summary>
        [JsonProperty("ServerTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServerTyp { get; set; }

        /// <summary>
        /// Wurde gelöscht.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// (Rechnung, Gutschrift).
    /// </summary>
    public class Belegart : DefaulModel
    {
        /// <summary>
        /// Belegartnummer.
        /// </summary>
        [JsonProperty("BelegartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string BelegartNr { get; set; }

        /// <summary>
        /// Beschreibung.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Benutzerdaten
    /// </summary>
    public class Benutzer : DefaulModel
    {
        /// <summary>
        /// Eindeutige ID des Benutzers
        /// </summary>
        [JsonProperty("BenutzerNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string BenutzerNr { get; set; }

        /// <summary>
        /// Passwort des Benutzers
        /// </summary>
        [JsonProperty("Passwort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Passwort { get; set; }

        /// <summary>
        /// Anmerkungen zum Benutzer
        /// </summary>
        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// Ist Admin
        /// </summary>
        [JsonProperty("IstAdmin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstAdmin { get; set; }

        /// <summary>
        /// ActiveDirectory-Benutzer
        /// </summary>
        [JsonProperty("ADBenutzer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string ADBenutzer { get; set; }

        /// <summary>
        /// E-Mailadresse zu dem Benutzer
        /// </summary>
        [JsonProperty("EmailAbsender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string EmailAbsender { get; set; }

        /// <summary>
        /// Voller Name des Benutzers
        /// </summary>
        [JsonProperty("EmailAbsenderName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string EmailAbsenderName { get; set; }

        /// <summary>
        /// ID der Gruppe
        /// </summary>
        [JsonProperty("Benutzergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Benutzergruppe Benutzergruppe { get; set; }

        /// <summary>
        /// Lieferart lt. Gruppenstammdaten
        /// </summary>
        [JsonProperty("Lieferart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lieferart Lieferart { get; set; }

        /// <summary>
        /// Lagerort lt. Gruppenstammdaten
        /// </summary>
        [JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        /// <summary>
        /// Sprache lt. Gruppenstammdaten
        /// </summary>
        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Sprache { get; set; }

        /// <summary>
        /// UnserZ lt. Gruppenstammdaten
        /// </summary>
        [JsonProperty("UnserZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string UnserZ { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Benutzereinstellung
    /// </summary>
    public class Benutzereinstellung
    {
        /// <summary>
        /// This class does not inherit DefaulModel, so none of that base type's members appear in
        /// its JSON. Its audit fields are declared directly below instead. Level is plain text with
        /// no length limit, and the model applies no set of allowed values. A JSON null or a
        /// missing "Level" key leaves the property at its current value, which is null for a
        /// freshly constructed object.
        /// </summary>
        [JsonProperty("Level", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Level { get; set; }

        /// <summary>
        /// Limited to 255 characters when DataAnnotations validation runs; the serializer itself
        /// does not enforce the limit. The model does not prevent two settings with the same
        /// Schluessel, so any lookup by key has to decide for itself how to handle duplicates. An
        /// empty string is accepted, because StringLength sets only a maximum and no minimum.
        /// </summary>
        [JsonProperty("Schluessel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Schluessel { get; set; }

        /// <summary>
        /// The value is always held as a string, whatever kind of setting it represents, so numbers
        /// or flags must be converted by whoever reads it. For example, a JSON number 5 would have
        /// to be read back from the text "5". No length limit is declared, unlike Schluessel. A
        /// null Wert is omitted from serialized output, so a receiver sees the key as absent rather
        /// than as null.
        /// </summary>
        [JsonProperty("Wert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Wert { get; set; }

        /// <summary>
        /// Erstellt am
        /// </summary>
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        /// <summary>
        /// Erstellt von
        /// </summary>
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        /// <summary>
        /// Geändert am
        /// </summary>
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        /// <summary>
        /// Geädert von
        /// </summary>
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Berechtigungsgruppen
    /// </summary>
    public class Benutzergruppe : DefaulModel
    {
        /// <summary>
        /// ID der Berechtigungsgruppe
        /// </summary>
        [JsonProperty("BenutzergruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string BenutzergruppeNr { get; set; }

        /// <summary>
        /// Bezeichnung der Gruppe
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ist Admin
        /// </summary>
        [JsonProperty("IstAdmin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstAdmin { get; set; }

        /// <summary>
        /// ActiveDirectory-Gruppe
        /// </summary>
        [JsonProperty("ADGruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string ADGruppe { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Benutzereberechtigungen
    /// </summary>
    public class Berechtigung
    {
        /// <summary>
        /// ID der Berechtigung
        /// </summary>
        [JsonProperty("BerechtigungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BerechtigungNr { get; set; }

        /// <summary>
        /// Holds the complete Benutzergruppe object, not just its number. Serializing a
        /// Berechtigung therefore writes the group's BenutzergruppeNr, Bezeichnung, IstAdmin,
        /// ADGruppe and inherited members as a nested JSON object. Deserializing builds a new
        /// Benutzergruppe instance from that nested object. When this property is null it is left
        /// out of the JSON. The class does not require that either this property or Benutzer be
        /// set.
        /// </summary>
        [JsonProperty("Benutzergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Benutzergruppe Benutzergruppe { get; set; }

        /// <summary>
        /// Nests a whole Benutzer, and that object in turn nests its own Benutzergruppe, Lieferart
        /// and Lagerort. The JSON for a single Berechtigung can therefore go several levels deep.
        /// Any change to the Benutzer model changes this payload too. A null Benutzer is omitted,
        /// and when reading, a JSON null or a missing key leaves the property unset.
        /// </summary>
        [JsonProperty("Benutzer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Benutzer Benutzer { get; set; }

        /// <summary>
        /// Text of at most 50 characters under validation. The model does not check that the name
        /// refers to anything that exists. A longer string is carried through serialization
        /// unchanged and is flagged only when DataAnnotations validation is applied.
        /// </summary>
        [JsonProperty("Form", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Form { get; set; }

        /// <summary>
        /// Allows up to 255 characters, five times the limit on Form. The declared limits differ
        /// per field, so a caller that validates must expect each field to be checked against its
        /// own bound.
        /// </summary>
        [JsonProperty("Menu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(255)]
        public string Menu { get; set; }

        /// <summary>
        /// Capped at 20 characters under validation. As with the other string fields here, an empty
        /// string or a null value satisfies StringLength, so an unset Modul does not fail
        /// validation.
        /// </summary>
        [JsonProperty("Modul", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        public string Modul { get; set; }

        /// <summary>
        /// StringLength(1) permits at most one character. Null and the empty string both pass as
        /// well, because StringLength treats null as valid and sets no minimum. For example, "R"
        /// validates, while "RW" fails validation even though it deserializes without error. The
        /// model declares no list of accepted characters.
        /// </summary>
        [JsonProperty("Recht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(1)]
        public string Recht { get; set; }

        /// <summary>
        /// Erstellt am
        /// </summary>
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        /// <summary>
        /// Erstellt von
        /// </summary>
        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        /// <summary>
        /// Geändert am
        /// </summary>
        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        /// <summary>
        /// Geädert von
        /// </summary>
        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Model für Briefanrede
    /// </summary>
    public class BriefanredeOBJ : DefaulModel
    {
        /// <summary>
        /// The number is held as text, not as an integer. Leading zeros or non-digit characters
        /// survive a round trip unchanged, and a JSON number in this key would need to be converted
        /// to a string on deserialization. No length limit is declared for it, unlike the
        /// Briefanrede text below.
        /// </summary>
        [JsonProperty("BriefanredeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BriefanredeNr { get; set; }

        /// <summary>
        /// Up to 150 characters under validation. That is a different bound from the 255 allowed
        /// for AnredeOBJ.BriefanredeDefinition, so text copied between the two can fail validation
        /// in one place but not the other. When the value is null, the "Briefanrede" key is omitted
        /// from serialized output.
        /// </summary>
        [JsonProperty("Briefanrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string Briefanrede { get; set; }
    }
}
namespace Velvoto.Models
{

    /// <summary>
    /// Buchungstext 2 Model.
    /// </summary>
    public class Buchungstext2 : DefaulModel
    {
        /// <summary>
        /// Beschreibung des Buchungextes 2.
        /// </summary>
        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Dateiinformation.
    /// </summary>
    public class DateiInfo
    {
        /// <summary>
        /// Originaldateiname mit Pfad.
        /// </summary>
        [JsonProperty("DateipfadOriginal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DateipfadOriginal { get; set; }
        /// <summary>
        /// Dateiname mit Pfad.
        /// </summary>
        [JsonProperty("Dateipfad", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Dateipfad { get; set; }
    }
}
