/*
 * Links two articles, Artikel and DepotArtikel, with a unit, a Haupt flag, an Inhalt amount and
 * pallet data. It is a DefaulModel-derived object serialized through Newtonsoft.Json.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Depot : DefaulModel
    {
        /// <summary>
        /// DepotNr is a string with no StringLength limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DepotNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public String DepotNr { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Artikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        
        /// <summary>
        /// Artikel and DepotArtikel are both Artikel objects. Only the JSON key decides which role
        /// a given article plays.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DepotArtikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel DepotArtikel { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Einheit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Einheit Einheit { get; set; }
        
        /// <summary>
        /// Haupt is a plain bool, so an omitted or null JSON value leaves it false on a new
        /// instance. Nothing here limits how many Depot records have it set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Haupt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Boolean Haupt { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Inhalt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Inhalt { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PaletteAnzahl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double PaletteAnzahl { get; set; }
        
        /// <summary>
        /// PaletteArtikel names an article by a string of up to 50 characters instead of a nested
        /// Artikel. It is not resolved to an object here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PaletteArtikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [StringLength(50)]
        public string PaletteArtikel { get; set; }
    }
}
