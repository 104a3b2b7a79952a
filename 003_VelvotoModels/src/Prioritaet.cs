/*
 * Model with a name, weekend and holiday flags, several numeric values, two time windows kept as
 * five-character strings, and an escalation target. All of it sits on top of DefaulModel. The
 * numbers are doubles with default 0, except ZeitenRechnen, which is an int checked against 0 to
 * 99999 under validation. Nothing here computes with these values; the class only carries them
 * through Newtonsoft.Json.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Prioritaet : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the key is missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PrioritaetNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int PrioritaetNr { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Bezeichnung { get; set; }
    
        /// <summary>
        /// This flag and Samstag and Sonntag further down default to false and are always written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Feiertage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Feiertage { get; set; } = false;
    
        /// <summary>
        /// A double with no unit or range in this code. Reaktionszeit and WarnungEskalation follow
        /// the same pattern.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Loesungszeit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Loesungszeit { get; set; } = 0;
    
        /// <summary>
        /// Up to 255 characters under validation. The text is not split or checked here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("EskalationsmeldungAn", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string EskalationsmeldungAn { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NurEineWarnung", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool NurEineWarnung { get; set; } = false;
    
        /// <summary>
        /// A double with default 0, so a missing key reads as 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Reaktionszeit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Reaktionszeit { get; set; } = 0;
    
        /// <summary>
        /// Reihenfolge is a double rather than an int, so fractional values such as 1.5 also
        /// round-trip.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Reihenfolge", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Reihenfolge { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("Samstag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Samstag { get; set; } = false;
    
        [Newtonsoft.Json.JsonProperty("Sonntag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Sonntag { get; set; } = false;
    
        [Newtonsoft.Json.JsonProperty("WarnungEskalation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double WarnungEskalation { get; set; } = 0;
    
        /// <summary>
        /// Limited to five characters under validation only. The text is not parsed, and nothing
        /// checks it against Zeitbereich1Von.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zeitbereich1Bis", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string Zeitbereich1Bis { get; set; }
    
        /// <summary>
        /// Limited to five characters under validation, and kept as text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zeitbereich1Von", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string Zeitbereich1Von { get; set; }
    
        /// <summary>
        /// The second window has the same five-character limit and is just as unchecked as the
        /// first.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zeitbereich2Bis", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string Zeitbereich2Bis { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Zeitbereich2Von", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string Zeitbereich2Von { get; set; }
    
        /// <summary>
        /// The only int in this class. Range(0, 99999) rejects negative values, but only when a
        /// DataAnnotations validator runs.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ZeitenRechnen", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 99999)]
        public int ZeitenRechnen { get; set; } = 0;
    
    }
    
}
