/*
 * Model with a text key, a name and a description on top of DefaulModel, serialized through
 * Newtonsoft.Json.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Vertragstyp : DefaulModel 
    {
    
        /// <summary>
        /// Unlike the int keys of the other models, this key is a string of up to 10 characters. It
        /// has no initializer, so it stays null and is left out of the output until it is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("VertragstypNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string VertragstypNr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Bezeichnung { get; set; }
    
        /// <summary>
        /// No StringLength limit, unlike Bezeichnung.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Beschrieb", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Beschrieb { get; set; }
    
    }
    
}
