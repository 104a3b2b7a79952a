using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Lohnart.Ermöglicht den Zugriff auf Lohnarten (DataService Version 2.0)
    /// </summary>
    public class Lohnart : DefaulModel
    {
        /// <summary>
        /// Verweis auf Lohnart
        /// </summary>
        /// <value>Verweis auf Lohnart</value>
        [JsonProperty("LohnartNr", NullValueHandling = NullValueHandling.Ignore)]
        public double LohnartNr { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        /// <value>Bezeichnung</value>
        [StringLength(100)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Geloescht
        /// </summary>
        /// <value>Geloescht</value>
        [JsonProperty("Geloescht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
    }
}
