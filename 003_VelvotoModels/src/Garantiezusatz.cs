/*
 * Model with a number, a Bezeichnung, three day counts and three free texts, serialized through
 * Newtonsoft.Json on top of DefaulModel.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Garantiezusatz : DefaulModel 
    {
    
        [Newtonsoft.Json.JsonProperty("GarantiezusatzNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int GarantiezusatzNr { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }
    
        /// <summary>
        /// Range(0, 99999) takes effect only when a DataAnnotations validator checks the object.
        /// Newtonsoft.Json ignores it, so 100000 still deserializes.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Tage1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 99999)]
        public int Tage1 { get; set; } = 0;
    
        /// <summary>
        /// The same 0 to 99999 validation limit as Tage1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Tage2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 99999)]
        public int Tage2 { get; set; } = 0;
    
        /// <summary>
        /// The same 0 to 99999 validation limit as Tage1 and Tage2.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Tage3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 99999)]
        public int Tage3 { get; set; } = 0;
    
        /// <summary>
        /// The three free texts have no StringLength limit, unlike the text fields of most other
        /// models here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zusatztext1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zusatztext1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Zusatztext2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zusatztext2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Zusatztext3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zusatztext3 { get; set; }
    
    }
    
}
