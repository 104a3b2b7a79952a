/*
 * Models a service order as a JSON payload: customer, priority, type, contact data, status, line
 * items, a lock flag, audit stamps and extra fields. It does not derive from DefaulModel, so it
 * declares its own Zusatzfelder dictionary and Suchfeld and offers no typed wrappers over them. A
 * computed display string combines number, date and reference text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace Velvoto.Models
{
    public class Serviceauftrag
    {
        /// <summary>
        /// Datum is inserted as its raw string and is not parsed. With ServiceauftragNr 7, Datum
        /// "x" and a null Referenztext, the result is "Serviceauftrag 7 x : ".
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public string TestoVisualizzato => $"Serviceauftrag {this.ServiceauftragNr} {Datum} : {this.Referenztext}";
        
        [JsonProperty("ServiceauftragNr", NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragNr { get; set; }

        [JsonProperty("Kunde", NullValueHandling = NullValueHandling.Ignore)]
        public Kunde Kunde { get; set; }

        [JsonProperty("Prioritaet", NullValueHandling = NullValueHandling.Ignore)]
        public Prioritaet Prioritaet { get; set; }

        [JsonProperty("Serviceart", NullValueHandling = NullValueHandling.Ignore)]
        public Serviceart Serviceart { get; set; }

        /// <summary>
        /// Kontaktperson and KontaktpersonTel are free text, separate from the Kontakt and
        /// KontaktExtern objects; nothing here keeps them consistent.
        /// </summary>
        [JsonProperty("Kontaktperson", NullValueHandling = NullValueHandling.Ignore)]
        public string Kontaktperson { get; set; }

        [JsonProperty("KontaktpersonTel", NullValueHandling = NullValueHandling.Ignore)]
        public string KontaktpersonTel { get; set; }

        [JsonProperty("KontaktExtern", NullValueHandling = NullValueHandling.Ignore)]
        public Adresse KontaktExtern { get; set; }
        
        [JsonProperty("Referenztext", NullValueHandling = NullValueHandling.Ignore)]
        public string Referenztext { get; set; }

        [JsonProperty("Disponent", NullValueHandling = NullValueHandling.Ignore)]
        public string Disponent { get; set; }
        
        [JsonProperty("Status", NullValueHandling = NullValueHandling.Ignore)]
        public SRVStatus Status { get; set; }
        
        [JsonProperty("Datum", NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }

        [JsonProperty("Kontakt", NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }

        /// <summary>
        /// Line items of type Position5. With Ignore, a null collection is left out of the JSON
        /// rather than written as null.
        /// </summary>
        [JsonProperty("Positionen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Position5> Positionen { get; set; }

        [JsonProperty("Gesperrt", NullValueHandling = NullValueHandling.Ignore)]
        public bool Gesperrt { get; set; }

        /// <summary>
        /// The audit stamps are plain strings holding whatever text the payload supplies.
        /// </summary>
        [JsonProperty("ErstelltAm", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        
        [JsonProperty("ErstelltVon", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        
        [JsonProperty("GeaendertAm", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        
        [JsonProperty("GeaendertVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }

        /// <summary>
        /// Free-form extra fields keyed by name. Values are whatever the deserializer produces for
        /// object, so callers must convert them themselves.
        /// </summary>
        [JsonProperty("Zusatzfelder", NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }

        [JsonProperty("Suchfeld", NullValueHandling = NullValueHandling.Ignore)] 
        public string Suchfeld { get; set; }
    }
}
