using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Lohnabrechnung.Ermöglicht den Zugriff auf Lohnabrechnungen (DataService Version 2.0)
    /// </summary>
    public  class Lohnabrechnung
    {
        /// <summary>
        /// Verweis auf Lohnabrechnung
        /// </summary>
        /// <value>Verweis auf Lohnabrechnung</value>
        [JsonProperty("LohnabrechnungNr", NullValueHandling = NullValueHandling.Ignore)]
        public int LohnabrechnungNr { get; set; }

        /// <summary>
        /// Periode
        /// </summary>
        /// <value>Periode</value>
        [JsonProperty("Periode", NullValueHandling = NullValueHandling.Ignore)]
        public int Periode { get; set; }

        /// <summary>
        /// SubNr
        /// </summary>
        /// <value>SubNr</value>
        [JsonProperty("SubNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SubNr { get; set; }

        /// <summary>
        /// Buchungsdatum
        /// </summary>
        /// <value>Buchungsdatum</value>
        [JsonProperty("Buchungsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Buchungsdatum { get; set; }

        /// <summary>
        /// Titel der Abrechnung
        /// </summary>
        /// <value>Titel der Abrechnung</value>
        [StringLength(50)]
        [JsonProperty("Titel", NullValueHandling = NullValueHandling.Ignore)]
        public string Titel { get; set; }

        /// <summary>
        /// Positionen
        /// </summary>
        /// <value>Positionen</value>
        [JsonProperty("Positionen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Position3> Positionen { get; set; }

        /// <summary>
        /// Datum
        /// </summary>
        /// <value>Datum</value>
        [JsonProperty("Datum", NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        /// <summary>
        /// ErstelltAm
        /// </summary>
        /// <value>ErstelltAm</value>
        [JsonProperty("ErstelltAm", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        /// <summary>
        /// ErstelltVon
        /// </summary>
        /// <value>ErstelltVon</value>
        [JsonProperty("ErstelltVon", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        /// <summary>
        /// GeaendertAm
        /// </summary>
        /// <value>GeaendertAm</value>
        [JsonProperty("GeaendertAm", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        /// <summary>
        /// GeaendertVon
        /// </summary>
        /// <value>GeaendertVon</value>
        [JsonProperty("GeaendertVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
