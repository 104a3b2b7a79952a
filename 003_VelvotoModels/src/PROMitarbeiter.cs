/*
 * Models an employee or user record exchanged as JSON, covering account, mail sender, warehouse,
 * schedule and supervisor data. Two JsonIgnore wrappers read and write flags in the inherited
 * Zusatzfelder dictionary. Unlike the note model, they never create the dictionary or a missing
 * key. Any failure is caught, so reads fall back to null or false. ToString exposes Name for
 * display.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
 
namespace Velvoto.Models
{
    public class PROMitarbeiter : DefaulModel
    {
                       

        [JsonIgnore]
        public bool? Z_AttivoPerCRMHP
        {
            get
            {
                // The result is null when Zusatzfelder is null, when the key lookup throws, or
                // when the stored value is not a bool, since as yields null for any other type.
                bool? zAttivoPerCRMHP = null;
                try
                {
                    zAttivoPerCRMHP = Zusatzfelder?["Z_AttivoPerCRMHP"] as bool?;
                }
                catch { }
                return zAttivoPerCRMHP;
            }
            set
            {
                try
                {
                    // Needs an existing dictionary: with a null Zusatzfelder the exception is
                    // caught and nothing is stored. Setting null stores a null entry under the
                    // key.
                    Zusatzfelder["Z_AttivoPerCRMHP"] = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns Name unchanged, so an employee without a name yields null here.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }


        [JsonIgnore]
        public bool GARSARIA_AbilitatoTablet
        {
            get
            {
                // Reads key Z_AbilitatoTablet, which differs from the property name, and leaves
                // conversion to Converters.CustomFieldToBool. Any exception, including one from a
                // missing dictionary or key, yields false.
                try
                {
                    return Converters.CustomFieldToBool(Zusatzfelder["Z_AbilitatoTablet"]);
                }
                catch { return false; }
            }
            set
            {
                try
                {
                    // Writes a boxed bool under the same key the getter reads. With a null
                    // dictionary the caught exception drops the write.
                    Zusatzfelder["Z_AbilitatoTablet"] = value;
                }
                catch { }
            }
        }
        
        
        [JsonProperty("MitarbeiterNr", NullValueHandling = NullValueHandling.Ignore)]
        public int MitarbeiterNr { get; set; }

        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(200)]
        public string Name { get; set; }

        [JsonProperty("Kurzzeichen", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Kurzzeichen { get; set; }

        [JsonProperty("Adresse", NullValueHandling = NullValueHandling.Ignore)] 
        public Adresse Adresse { get; set; }
        
        [JsonProperty("Positionsart", NullValueHandling = NullValueHandling.Ignore)] 
        public Positionsart Positionsart { get; set; }
        
        [JsonProperty("Stundenart", NullValueHandling = NullValueHandling.Ignore)] 
        public Stundenart Stundenart { get; set; }
        
        /// <summary>
        /// A double, so the balance can hold fractional amounts.
        /// </summary>
        [JsonProperty("Feriensaldo", NullValueHandling = NullValueHandling.Ignore)]
        public double Feriensaldo { get; set; }

        [JsonProperty("BadgeID", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string BadgeID { get; set; }

        [JsonProperty("EmailBeiStundenantrag", NullValueHandling = NullValueHandling.Ignore)]
        public bool EmailBeiStundenantrag { get; set; }

        /// <summary>
        /// Here Geloescht is only a flag; this class neither filters nor hides records by it.
        /// </summary>
        [JsonProperty("Geloescht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }
        
        [JsonProperty("Benutzergruppe", NullValueHandling = NullValueHandling.Ignore)] 
        public Benutzergruppe Benutzergruppe { get; set; }

        [JsonProperty("ADUser", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
        public string ADUser { get; set; }

        [JsonProperty("IstAdmin", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstAdmin { get; set; }

        [JsonProperty("BemerkungenBenutzer", NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenBenutzer { get; set; }

        [JsonProperty("EmailAbsender", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAbsender { get; set; }
        
        [JsonProperty("EmailAbsenderName", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAbsenderName { get; set; }
        
        [JsonProperty("Lieferart", NullValueHandling = NullValueHandling.Ignore)] 
        public Lieferart Lieferart { get; set; }
        
        [JsonProperty("Lagerort", NullValueHandling = NullValueHandling.Ignore)] 
        public Lagerort Lagerort { get; set; }

        [JsonProperty("Sprache", NullValueHandling = NullValueHandling.Ignore)]
        public int Sprache { get; set; }

        [JsonProperty("UnserZ", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string UnserZ { get; set; }

        [JsonProperty("Bemerkungen", NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty("BemerkungenLeistungsverwaltung", NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenLeistungsverwaltung { get; set; }

        [JsonProperty("BemerkungenZeitverwaltung", NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenZeitverwaltung { get; set; }

        /// <summary>
        /// Entry and exit dates are kept as raw strings, with no DateTime wrappers in this class.
        /// </summary>
        [JsonProperty("Austrittsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Austrittsdatum { get; set; }
        
        [JsonProperty("Eintrittsdatum", NullValueHandling = NullValueHandling.Ignore)]
        public string Eintrittsdatum { get; set; }
        
        [JsonProperty("Funktion", NullValueHandling = NullValueHandling.Ignore)] 
        public Funktion Funktion { get; set; }
        
        [JsonProperty("Sollstundenplan", NullValueHandling = NullValueHandling.Ignore)] 
        public Sollstundenplan Sollstundenplan { get; set; }

        [JsonProperty("IstBenutzer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstBenutzer { get; set; }
        
        /// <summary>
        /// Nests another employee of the same type, so one payload can carry a chain of
        /// supervisors.
        /// </summary>
        [JsonProperty("Vorgesetzter", NullValueHandling = NullValueHandling.Ignore)] 
        public PROMitarbeiter Vorgesetzter { get; set; }

    }

}
