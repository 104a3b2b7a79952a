using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Lohnbewegung.Ermöglicht den Zugriff auf Lohnbewegungen für Mitarbeiter (DataService Version 2.0)
    /// </summary>
    public  class Lohnbewegung
    {
        /// <summary>
        /// Verweis auf Lohnbewegung
        /// </summary>
        /// <value>Verweis auf Lohnbewegung</value>
        [JsonProperty("LohnbewegungNr", NullValueHandling = NullValueHandling.Ignore)]
        public int LohnbewegungNr { get; set; }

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
        /// VonPeriode
        /// </summary>
        /// <value>VonPeriode</value>
        [JsonProperty("VonPeriode", NullValueHandling = NullValueHandling.Ignore)]
        public int VonPeriode { get; set; }

        /// <summary>
        /// BisPeriode
        /// </summary>
        /// <value>BisPeriode</value>
        [JsonProperty("BisPeriode", NullValueHandling = NullValueHandling.Ignore)]
        public int BisPeriode { get; set; }

        /// <summary>
        /// Verrechnet
        /// </summary>
        /// <value>Verrechnet</value>
        [JsonProperty("Verrechnet", NullValueHandling = NullValueHandling.Ignore)]
        public bool Verrechnet { get; set; }

        /// <summary>
        /// Ansatz
        /// </summary>
        /// <value>Ansatz</value>
        [JsonProperty("Ansatz", NullValueHandling = NullValueHandling.Ignore)]
        public double Ansatz { get; set; }

        /// <summary>
        /// Auftrag
        /// </summary>
        /// <value>Auftrag</value>
        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        /// <summary>
        /// Betrag
        /// </summary>
        /// <value>Betrag</value>
        [JsonProperty("Betrag", NullValueHandling = NullValueHandling.Ignore)]
        public double Betrag { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        /// <value>Bezeichnung</value>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Buchungsbewegungen
        /// </summary>
        /// <value>Buchungsbewegungen</value>
        [JsonProperty("Buchungsbewegungen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Buchungsbewegung> Buchungsbewegungen { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        /// <value>Menge</value>
        [JsonProperty("Menge", NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }

        /// <summary>
        /// Steuercode
        /// </summary>
        /// <value>Steuercode</value>
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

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
    }
}
