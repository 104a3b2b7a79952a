/*
 * Model with a number, an Adresse, a Prioritaet, a Vertragstyp and a flag on top of DefaulModel.
 * Null references are omitted when it is serialized.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Kunde : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the key is missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KundeNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int KundeNr { get; set; } = 0;
    
        /// <summary>
        /// One Adresse per instance, omitted from the output while it is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Adresse", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Prioritaet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Prioritaet Prioritaet { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Vertragstyp", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Vertragstyp Vertragstyp { get; set; }
    
        /// <summary>
        /// Always written, because a bool cannot be null under NullValueHandling.Ignore.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Geloescht", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Geloescht { get; set; } = false;
    
    }
    
}
