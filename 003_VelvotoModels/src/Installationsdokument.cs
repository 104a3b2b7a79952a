/*
 * Model with a number, a parent Installation, and text fields with validation lengths, serialized
 * through Newtonsoft.Json on top of DefaulModel.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Installationsdokument : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the key is missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("InstallationsdokumentNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int InstallationsdokumentNr { get; set; } = 0;
    
        /// <summary>
        /// Holds the whole Installation object, not only its number, so serializing a document also
        /// writes the nested Installation, including its own references.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Installation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Installation Installation { get; set; }
    
        /// <summary>
        /// Free text with no StringLength limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bemerkungen", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung { get; set; }
    
        /// <summary>
        /// Despite the Nr suffix this is text of up to 255 characters under validation, so keys
        /// that are not numbers fit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DateiNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string DateiNr { get; set; }
    
        /// <summary>
        /// A date kept as text. Read it with Converters.VelvotoStringToDateTime, which gives null
        /// for empty or unparseable text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Datum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Datum { get; set; }
    
        /// <summary>
        /// Limited to 240 characters under validation, while Modul allows 255.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Dokumentgruppe", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(240)]
        public string Dokumentgruppe { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Modul", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Modul { get; set; }
    
    }
    
}
