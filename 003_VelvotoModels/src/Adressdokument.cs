using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace Velvoto.Models
{
    /// <summary>
    /// Address document model; its JsonProperty names fix the JSON field names, and null reference
    /// members are left out when serializing.
    /// </summary>
    public class Adressdokument : DefaulModel
    {
        /// <summary>
        /// Get Only
        /// </summary>
        [JsonIgnore()]
        [Browsable(false)]
        public string TestoVisualizzato
        {
            // Display text only: JsonIgnore keeps it out of JSON and Browsable(false) hides it
            // from designers.
            get
            {
                // Joins the title and date with one space, e.g. "Offerte" and "2020-01-01" give
                // "Offerte 2020-01-01"; a null part yields an empty piece, not an error.
                return Bezeichnung + " " + Datum;
            }
        }


        /// <summary>
        /// Gets or Sets AdressdokumentNr
        /// </summary>
        [JsonProperty(PropertyName = "AdressdokumentNr", NullValueHandling=NullValueHandling.Ignore)]
        public int AdressdokumentNr { get; set; }

        /// <summary>
        /// Gets or Sets Adresse
        /// </summary>
        [JsonProperty(PropertyName = "Adresse", NullValueHandling=NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        /// <summary>
        /// Gets or Sets Bemerkungen
        /// </summary>
        [JsonProperty(PropertyName = "Bemerkungen", NullValueHandling=NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// Gets or Sets Bezeichnung
        /// </summary>
        [JsonProperty(PropertyName = "Bezeichnung", NullValueHandling=NullValueHandling.Ignore)]
                [StringLength(100)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gets or Sets DateiNr
        /// </summary>
        [JsonProperty(PropertyName = "DateiNr", NullValueHandling=NullValueHandling.Ignore)]
                [StringLength(255)]
        public string DateiNr { get; set; }

        /// <summary>
        /// Gets or Sets Datum
        /// </summary>
        [JsonProperty(PropertyName = "Datum", NullValueHandling=NullValueHandling.Ignore)]
        public string Datum { get; set; }

        /// <summary>
        /// Gets or Sets Dokumentgruppe
        /// </summary>
        [JsonProperty(PropertyName = "Dokumentgruppe", NullValueHandling=NullValueHandling.Ignore)]
                [StringLength(240)]
        public string Dokumentgruppe { get; set; }

        /// <summary>
        /// Gets or Sets Kontakt
        /// </summary>
        [JsonProperty(PropertyName = "Kontakt", NullValueHandling=NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }

        /// <summary>
        /// Gets or Sets Modul
        /// </summary>
        [JsonProperty(PropertyName = "Modul", NullValueHandling=NullValueHandling.Ignore)]
                [StringLength(255)]
        public string Modul { get; set; }

    }
}
