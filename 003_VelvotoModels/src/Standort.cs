/*
 * Model with a number, a Bezeichnung, flags, and references to Auftrag, Kunde, Prioritaet and
 * Vertragstyp on top of DefaulModel. Null references are omitted and JSON nulls are rejected.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Standort : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the key is missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StandortNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int StandortNr { get; set; } = 0;
    
        /// <summary>
        /// Up to 150 characters under validation, longer than the Bezeichnung limits of most other
        /// models here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Bezeichnung { get; set; }
    
        /// <summary>
        /// Each Standort holds its own flag. This class does not enforce that only one entry is
        /// flagged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Hauptstandort", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Hauptstandort { get; set; } = false;
    
        [Newtonsoft.Json.JsonProperty("Auftrag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Intern", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Intern { get; set; } = false;
    
        /// <summary>
        /// Holds the whole Kunde object, so serializing writes its nested Adresse, Prioritaet and
        /// Vertragstyp as well.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Kunde", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Kunde Kunde { get; set; }
    
        /// <summary>
        /// A Standort can carry its own Prioritaet and Vertragstyp next to those on its Kunde. This
        /// code does not choose between them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Prioritaet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Prioritaet Prioritaet { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Vertragstyp", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Vertragstyp Vertragstyp { get; set; }
    
        /// <summary>
        /// Always written, because a bool cannot be null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Geloescht", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Geloescht { get; set; } = false;
    
    }
    
}
