using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Lohnabrechnungsposition.Ermöglicht den Zugriff auf Lohnabrechnungspositionen (DataService Version 2.0)
    /// </summary>
    public  class Position3
    {
        /// <summary>
        /// Position der Lohnart in der Abrechnung
        /// </summary>
        /// <value>Position der Lohnart in der Abrechnung</value>
        [JsonProperty("LohnbewegungPositionNr", NullValueHandling = NullValueHandling.Ignore)]
        public int LohnbewegungPositionNr { get; set; }

        /// <summary>
        /// Mitarbeiter
        /// </summary>
        /// <value>Mitarbeiter</value>
        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        /// <summary>
        /// Lohnart
        /// </summary>
        /// <value>Lohnart</value>
        [JsonProperty("Lohnart", NullValueHandling = NullValueHandling.Ignore)]
        public Lohnart Lohnart { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        /// <value>Menge</value>
        [JsonProperty("Menge", NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }

        /// <summary>
        /// Ansatz
        /// </summary>
        /// <value>Ansatz</value>
        [JsonProperty("Ansatz", NullValueHandling = NullValueHandling.Ignore)]
        public double Ansatz { get; set; }

        /// <summary>
        /// Betrag
        /// </summary>
        /// <value>Betrag</value>
        [JsonProperty("Betrag", NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag { get; set; }

        /// <summary>
        /// Anrede
        /// </summary>
        /// <value>Anrede</value>
        [StringLength(40)]
        [JsonProperty("Anrede", NullValueHandling = NullValueHandling.Ignore)]
        public string Anrede { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        /// <value>Name</value>
        [StringLength(70)]
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Vorname
        /// </summary>
        /// <value>Vorname</value>
        [StringLength(40)]
        [JsonProperty("Vorname", NullValueHandling = NullValueHandling.Ignore)]
        public string Vorname { get; set; }

        /// <summary>
        /// Strasse
        /// </summary>
        /// <value>Strasse</value>
        [StringLength(70)]
        [JsonProperty("Strasse", NullValueHandling = NullValueHandling.Ignore)]
        public string Strasse { get; set; }

        /// <summary>
        /// Hausnummer
        /// </summary>
        /// <value>Hausnummer</value>
        [StringLength(16)]
        [JsonProperty("HausNr", NullValueHandling = NullValueHandling.Ignore)]
        public string HausNr { get; set; }

        /// <summary>
        /// Region
        /// </summary>
        /// <value>Region</value>
        [JsonProperty("Region", NullValueHandling = NullValueHandling.Ignore)]
        public Region Region { get; set; }

        /// <summary>
        /// Adresszeile1
        /// </summary>
        /// <value>Adresszeile1</value>
        [StringLength(40)]
        [JsonProperty("Adresszeile1", NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile1 { get; set; }

        /// <summary>
        /// Adresszeile2
        /// </summary>
        /// <value>Adresszeile2</value>
        [StringLength(40)]
        [JsonProperty("Adresszeile2", NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile2 { get; set; }

        /// <summary>
        /// Adresszeile3
        /// </summary>
        /// <value>Adresszeile3</value>
        [StringLength(40)]
        [JsonProperty("Adresszeile3", NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile3 { get; set; }

        /// <summary>
        /// Adresszeile4
        /// </summary>
        /// <value>Adresszeile4</value>
        [StringLength(40)]
        [JsonProperty("Adresszeile4", NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile4 { get; set; }

        /// <summary>
        /// Adresszeile5
        /// </summary>
        /// <value>Adresszeile5</value>
        [StringLength(40)]
        [JsonProperty("Adresszeile5", NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile5 { get; set; }

        /// <summary>
        /// PLZ
        /// </summary>
        /// <value>PLZ</value>
        [StringLength(10)]
        [JsonProperty("PLZ", NullValueHandling = NullValueHandling.Ignore)]
        public string PLZ { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        /// <value>Ort</value>
        [StringLength(40)]
        [JsonProperty("Ort", NullValueHandling = NullValueHandling.Ignore)]
        public string Ort { get; set; }

        /// <summary>
        /// PLZ Postfach
        /// </summary>
        /// <value>PLZ Postfach</value>
        [StringLength(50)]
        [JsonProperty("PLZPostfach", NullValueHandling = NullValueHandling.Ignore)]
        public string PLZPostfach { get; set; }

        /// <summary>
        /// Postfach
        /// </summary>
        /// <value>Postfach</value>
        [StringLength(50)]
        [JsonProperty("Postfach", NullValueHandling = NullValueHandling.Ignore)]
        public string Postfach { get; set; }

        /// <summary>
        /// Land
        /// </summary>
        /// <value>Land</value>
        [JsonProperty("Land", NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }

        /// <summary>
        /// Arbeitskanton
        /// </summary>
        /// <value>Arbeitskanton</value>
        [StringLength(5)]
        [JsonProperty("Arbeitskanton", NullValueHandling = NullValueHandling.Ignore)]
        public string Arbeitskanton { get; set; }

        /// <summary>
        /// Auftragsnummer
        /// </summary>
        /// <value>Auftragsnummer</value>
        [StringLength(25)]
        [JsonProperty("AuftragNr", NullValueHandling = NullValueHandling.Ignore)]
        public string AuftragNr { get; set; }

        /// <summary>
        /// Beschäftigungsgrad
        /// </summary>
        /// <value>Beschäftigungsgrad</value>
        [JsonProperty("Beschaeftigungsgrad", NullValueHandling = NullValueHandling.Ignore)]
        public double Beschaeftigungsgrad { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        /// <value>Bezeichnung</value>
        [StringLength(100)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Habenkonto
        /// </summary>
        /// <value>Habenkonto</value>
        [JsonProperty("HabenKonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto HabenKonto { get; set; }

        /// <summary>
        /// Sollkonto
        /// </summary>
        /// <value>Sollkonto</value>
        [JsonProperty("SollKonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto SollKonto { get; set; }

        /// <summary>
        /// Kostenart
        /// </summary>
        /// <value>Kostenart</value>
        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// Kostenstelle
        /// </summary>
        /// <value>Kostenstelle</value>
        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        /// <summary>
        /// Steuercode
        /// </summary>
        /// <value>Steuercode</value>
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        /// <summary>
        /// Unfallversicherungscode
        /// </summary>
        /// <value>Unfallversicherungscode</value>
        [JsonProperty("Unfallversicherungscode", NullValueHandling = NullValueHandling.Ignore)]
        public Unfallversicherungscode Unfallversicherungscode { get; set; }

        /// <summary>
        /// Erstellt am
        /// </summary>
        /// <value>Erstellt am</value>
        [JsonProperty("ErstelltAm", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        /// <summary>
        /// Erstellt von
        /// </summary>
        /// <value>Erstellt von</value>
        [StringLength(30)]
        [JsonProperty("ErstelltVon", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        /// <summary>
        /// Geändert am
        /// </summary>
        /// <value>Geändert am</value>
        [JsonProperty("GeaendertAm", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        /// <summary>
        /// Geändert von
        /// </summary>
        /// <value>Geändert von</value>
        [StringLength(30)]
        [JsonProperty("GeaendertVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
