using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Mitarbeiter.Ermöglicht den Zugriff auf Mitarbeiter (DataService Version 2.0)
    /// </summary>
    public  class LOHMitarbeiter
    {
        /// <summary>
        /// Verweis auf Mitarbeiter
        /// </summary>
        /// <value>Verweis auf Mitarbeiter</value>
        [JsonProperty("MitarbeiterNr", NullValueHandling = NullValueHandling.Ignore)]
        public int MitarbeiterNr { get; set; }

        /// <summary>
        /// Mitarbeiter
        /// </summary>
        /// <value>Mitarbeiter</value>
        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }

        /// <summary>
        /// Geschlecht
        /// </summary>
        /// <value>Geschlecht</value>
        [StringLength(1)]
        [JsonProperty("Geschlecht", NullValueHandling = NullValueHandling.Ignore)]
        public string Geschlecht { get; set; }

        /// <summary>
        /// Heimatland
        /// </summary>
        /// <value>Heimatland</value>
        [JsonProperty("Heimatland", NullValueHandling = NullValueHandling.Ignore)]
        public Land Heimatland { get; set; }

        /// <summary>
        /// Sozialversicherungsnummer
        /// </summary>
        /// <value>Sozialversicherungsnummer</value>
        [StringLength(20)]
        [JsonProperty("Sozialversicherungsnummer", NullValueHandling = NullValueHandling.Ignore)]
        public string Sozialversicherungsnummer { get; set; }

        /// <summary>
        /// Sozialversicherungsnummer FL (Liechtenstein)
        /// </summary>
        /// <value>Sozialversicherungsnummer FL (Liechtenstein)</value>
        [StringLength(12)]
        [JsonProperty("SozialversicherungsnummerFL", NullValueHandling = NullValueHandling.Ignore)]
        public string SozialversicherungsnummerFL { get; set; }

        /// <summary>
        /// AHV/AD-Pflicht
        /// </summary>
        /// <value>AHV/AD-Pflicht</value>
        [JsonProperty("AHVPflicht", NullValueHandling = NullValueHandling.Ignore)]
        public AHVCode AHVPflicht { get; set; }

        /// <summary>
        /// ALV-Pflicht
        /// </summary>
        /// <value>ALV-Pflicht</value>
        [JsonProperty("ALVPflicht", NullValueHandling = NullValueHandling.Ignore)]
        public ALVCode ALVPflicht { get; set; }

        /// <summary>
        /// ALVZ-Pflicht
        /// </summary>
        /// <value>ALVZ-Pflicht</value>
        [JsonProperty("ALVZusatzPflicht", NullValueHandling = NullValueHandling.Ignore)]
        public ALVZCode ALVZusatzPflicht { get; set; }

        /// <summary>
        /// BVG-Pflicht
        /// </summary>
        /// <value>BVG-Pflicht</value>
        [JsonProperty("BVGPflicht", NullValueHandling = NullValueHandling.Ignore)]
        public BVGCode BVGPflicht { get; set; }

        /// <summary>
        /// BVG-Versicherer
        /// </summary>
        /// <value>BVG-Versicherer</value>
        [JsonProperty("BVGVersicherer", NullValueHandling = NullValueHandling.Ignore)]
        public BVGVersicherer BVGVersicherer { get; set; }

        /// <summary>
        /// Zuteilung auf einen Auftrag
        /// </summary>
        /// <value>Zuteilung auf einen Auftrag</value>
        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        /// <summary>
        /// Kostenstelle
        /// </summary>
        /// <value>Kostenstelle</value>
        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }

        /// <summary>
        /// Kostenart
        /// </summary>
        /// <value>Kostenart</value>
        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }

        /// <summary>
        /// Habenkonto
        /// </summary>
        /// <value>Habenkonto</value>
        [JsonProperty("Habenkonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto Habenkonto { get; set; }

        /// <summary>
        /// Sollkonto
        /// </summary>
        /// <value>Sollkonto</value>
        [JsonProperty("Sollkonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto Sollkonto { get; set; }

        /// <summary>
        /// Bemerkungen
        /// </summary>
        /// <value>Bemerkungen</value>
        [JsonProperty("Bemerkungen", NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// Bemerkungen für den Lohnausweis
        /// </summary>
        /// <value>Bemerkungen für den Lohnausweis</value>
        [JsonProperty("BemerkungenLohnausweis", NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenLohnausweis { get; set; }

        /// <summary>
        /// Zivilstand
        /// </summary>
        /// <value>Zivilstand</value>
        [JsonProperty("Zivilstand", NullValueHandling = NullValueHandling.Ignore)]
        public Zivilstand Zivilstand { get; set; }

        /// <summary>
        /// Zahlungsart
        /// </summary>
        /// <value>Zahlungsart</value>
        [JsonProperty("Zahlungsart", NullValueHandling = NullValueHandling.Ignore)]
        public Zahlungsart Zahlungsart { get; set; }

        /// <summary>
        /// Heimatort
        /// </summary>
        /// <value>Heimatort</value>
        [StringLength(50)]
        [JsonProperty("Heimatort", NullValueHandling = NullValueHandling.Ignore)]
        public string Heimatort { get; set; }

        /// <summary>
        /// Beruf
        /// </summary>
        /// <value>Beruf</value>
        [StringLength(50)]
        [JsonProperty("Beruf", NullValueHandling = NullValueHandling.Ignore)]
        public string Beruf { get; set; }

        /// <summary>
        /// Geloescht
        /// </summary>
        /// <value>Geloescht</value>
        [JsonProperty("Geloescht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// Abteilung
        /// </summary>
        /// <value>Abteilung</value>
        [JsonProperty("Abteilung", NullValueHandling = NullValueHandling.Ignore)]
        public Abteilung Abteilung { get; set; }

        /// <summary>
        /// Aufenthaltskategorie
        /// </summary>
        /// <value>Aufenthaltskategorie</value>
        [JsonProperty("Aufenthaltskategorie", NullValueHandling = NullValueHandling.Ignore)]
        public int Aufenthaltskategorie { get; set; }

        /// <summary>
        /// Arbeitsort
        /// </summary>
        /// <value>Arbeitsort</value>
        [StringLength(50)]
        [JsonProperty("Arbeitsort", NullValueHandling = NullValueHandling.Ignore)]
        public string Arbeitsort { get; set; }

        /// <summary>
        /// Arbeitsplatz
        /// </summary>
        /// <value>Arbeitsplatz</value>
        [JsonProperty("Arbeitsplatz", NullValueHandling = NullValueHandling.Ignore)]
        public Arbeitsplatz Arbeitsplatz { get; set; }

        /// <summary>
        /// Stundenlohn
        /// </summary>
        /// <value>Stundenlohn</value>
        [JsonProperty("Stundenlohn", NullValueHandling = NullValueHandling.Ignore)]
        public bool Stundenlohn { get; set; }

        /// <summary>
        /// Monatslohn
        /// </summary>
        /// <value>Monatslohn</value>
        [JsonProperty("Monatslohn", NullValueHandling = NullValueHandling.Ignore)]
        public bool Monatslohn { get; set; }

        /// <summary>
        /// Beschäftigungsgrad
        /// </summary>
        /// <value>Beschäftigungsgrad</value>
        [JsonProperty("Beschaeftigungsgrad", NullValueHandling = NullValueHandling.Ignore)]
        public double Beschaeftigungsgrad { get; set; }

        /// <summary>
        /// Saisonnier
        /// </summary>
        /// <value>Saisonnier</value>
        [JsonProperty("Saisonnier", NullValueHandling = NullValueHandling.Ignore)]
        public bool Saisonnier { get; set; }

        /// <summary>
        /// Zivilstandsdatum
        /// </summary>
        /// <value>Zivilstandsdatum</value>
        [JsonProperty("Zivilstandsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Zivilstandsdatum { get; set; }

        /// <summary>
        /// Krankentaggeldversicherungsart 1
        /// </summary>
        /// <value>Krankentaggeldversicherungsart 1</value>
        [JsonProperty("Krankentaggeldversicherungscode1", NullValueHandling = NullValueHandling.Ignore)]
        public Krankentaggeldversicherungscode Krankentaggeldversicherungscode1 { get; set; }

        /// <summary>
        /// Krankentaggeldversicherungsart 2
        /// </summary>
        /// <value>Krankentaggeldversicherungsart 2</value>
        [JsonProperty("Krankentaggeldversicherungscode2", NullValueHandling = NullValueHandling.Ignore)]
        public Krankentaggeldversicherungscode Krankentaggeldversicherungscode2 { get; set; }

        /// <summary>
        /// Unfallversicherungscode
        /// </summary>
        /// <value>Unfallversicherungscode</value>
        [JsonProperty("Unfallversicherungscode", NullValueHandling = NullValueHandling.Ignore)]
        public Unfallversicherungscode Unfallversicherungscode { get; set; }

        /// <summary>
        /// Unfallzusatzversicherungscode 1
        /// </summary>
        /// <value>Unfallzusatzversicherungscode 1</value>
        [JsonProperty("Unfallzusatzversicherungscode1", NullValueHandling = NullValueHandling.Ignore)]
        public Unfallzusatzversicherungscode Unfallzusatzversicherungscode1 { get; set; }

        /// <summary>
        /// Unfallzusatzversicherungscode 2
        /// </summary>
        /// <value>Unfallzusatzversicherungscode 2</value>
        [JsonProperty("Unfallzusatzversicherungscode2", NullValueHandling = NullValueHandling.Ignore)]
        public Unfallzusatzversicherungscode Unfallzusatzversicherungscode2 { get; set; }

        /// <summary>
        /// Quellensteuer
        /// </summary>
        /// <value>Quellensteuer</value>
        [JsonProperty("Quellensteuer", NullValueHandling = NullValueHandling.Ignore)]
        public Quellensteuer Quellensteuer { get; set; }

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
        [JsonProperty("GeaendertVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }

        /// <summary>
        /// Nettolohn
        /// </summary>
        /// <value>Nettolohn</value>
        [JsonProperty("Nettolohn", NullValueHandling = NullValueHandling.Ignore)]
        public double Nettolohn { get; set; }
    }
}
