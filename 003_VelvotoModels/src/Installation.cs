/*
 * The largest model here. It ties an entry to a Standort, two Adresse references, a Prioritaet,
 * Artikel data and its grouping, two Auftrag references, a Garantiezusatz, a Vertragstyp and an
 * Anlage. It also holds text, numbers and flags. Both of its dates are strings and are read and
 * written through Converters. Newtonsoft.Json omits null references on output and rejects JSON
 * nulls on input. The StringLength and Range limits apply only under DataAnnotations validation.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Installation : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the key is missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("InstallationNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int InstallationNr { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("Standort", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Standort Standort { get; set; }
    
        /// <summary>
        /// Betreueradresse and Externadresse share the Adresse type under separate keys and may
        /// point to different objects.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Betreueradresse", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Betreueradresse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Externadresse", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Externadresse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Prioritaet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Prioritaet Prioritaet { get; set; }
    
        /// <summary>
        /// This property only references an Artikel. Artikelklasse, Artikelgruppe and
        /// Artikeluntergruppe further down are separate properties that this code does not keep in
        /// sync with it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Artikel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
    
        /// <summary>
        /// StringLength(100) is checked only by a DataAnnotations validator. Deserialization
        /// accepts longer text, and the same holds for Bezeichnung2 to Bezeichnung5.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bezeichnung1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bezeichnung5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Bezeichnung5 { get; set; }
    
        /// <summary>
        /// A double with default 0, so a missing key cannot be told apart from an explicit 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Gewicht", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Gewicht { get; set; } = 0;
    
        /// <summary>
        /// Limited to 50 characters under validation, half the limit of the other text fields here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Seriennummer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Seriennummer { get; set; }
    
        /// <summary>
        /// A string of up to 100 characters under validation. It is not parsed into any other type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KonfigurationsID", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string KonfigurationsID { get; set; }
    
        /// <summary>
        /// Despite the Nr suffix this is text of up to 100 characters, not an int like
        /// InstallationNr.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProduktNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ProduktNr { get; set; }
    
        /// <summary>
        /// Dates arrive as text; use Converters.VelvotoStringToDateTime to read them and
        /// DateTimeToVelvotoString to write them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Installationstermin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Installationstermin { get; set; }
    
        /// <summary>
        /// Also a date kept as text. DateTimeToVelvotoString without includeTime writes it as
        /// yyyy-MM-dd.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Garantieende", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Garantieende { get; set; }
    
        /// <summary>
        /// A reference to a Garantiezusatz. Nothing in this class checks its day counts against
        /// Garantieende.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Garantiezusatz", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Garantiezusatz Garantiezusatz { get; set; }
    
        /// <summary>
        /// Auftrag and Inhaber further down have the same type but separate JSON keys, so they can
        /// refer to different objects.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Auftrag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Vertragstyp", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Vertragstyp Vertragstyp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Herstellervertrag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Herstellervertrag { get; set; }
    
        /// <summary>
        /// Plain text with no length limit and no link to the other fields in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Suchfeld", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Suchfeld { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Artikelklasse", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikelklasse Artikelklasse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Artikelgruppe", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikelgruppe Artikelgruppe { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Artikeluntergruppe", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikeluntergruppe Artikeluntergruppe { get; set; }
    
        /// <summary>
        /// A double, so fractional values pass through. It has no range attribute.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Menge", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Menge { get; set; } = 0;
    
        /// <summary>
        /// A reference to an Anlage, omitted from the output while it is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Anlage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Anlage Anlage { get; set; }
    
        /// <summary>
        /// Typed as Auftrag rather than Kunde or Adresse. It is filled only from the Inhaber key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Inhaber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Auftrag Inhaber { get; set; }
    
        /// <summary>
        /// This flag and the three below are always written, since a bool is never null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IstLagerinstallation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IstLagerinstallation { get; set; } = false;
    
        [Newtonsoft.Json.JsonProperty("Geloescht", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Geloescht { get; set; } = false;
    
        [Newtonsoft.Json.JsonProperty("Global", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Global { get; set; } = false;
    
        /// <summary>
        /// Unlike its neighbours this property has no initializer, but bool already defaults to
        /// false, so the result is the same.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Standard", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Standard { get; set; }
    
    }
    
}
