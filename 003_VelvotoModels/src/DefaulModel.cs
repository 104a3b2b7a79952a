/*
 * Base class that gives each model here four audit values kept as text and an open Zusatzfelder
 * map. Each one is left out of the output while it is null.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class DefaulModel 
    {
    
        /// <summary>
        /// The value is kept as a plain string and is not parsed here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ErstelltAm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ErstelltVon", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GeaendertAm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GeaendertVon", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    
        /// <summary>
        /// Values are typed as object, so their runtime type depends on the JSON. CustomFieldToBool
        /// takes an object as it is, while the int and double readers need text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zusatzfelder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, object> Zusatzfelder { get; set; }
    
    }
    
}
