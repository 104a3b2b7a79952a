/*
 * Describes one order type as a JSON model derived from DefaulModel. It combines a string key of
 * up to 10 characters, display texts, up to three form names, several boolean switches and an
 * ordering number. It also links to an Aufgabe and a Belegart. As references these are omitted
 * from JSON when null, while every bool and the int Reihenfolge are always written.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Bestelltyp : DefaulModel
    {
        /// <summary>
        /// Länge: 10;
        /// </summary>        
        [JsonProperty("BestelltypNr", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(10)]
        public string BestelltypNr { get; set; }

        [JsonProperty("ArtikelDokumenteDrucken", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean ArtikelDokumenteDrucken { get; set; }

        /// <summary>
        /// Aufgabe nests a full Aufgabe object, including all of its own nested references, so
        /// serializing a Bestelltyp can produce a deep JSON tree.
        /// </summary>
        [JsonProperty("Aufgabe", NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe Aufgabe { get; set; }

        [JsonProperty("Belegart", NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }

        [JsonProperty("Bestellofferte", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Bestellofferte { get; set; }

        /// <summary>
        /// Länge: 40;
        /// </summary>        
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// The three Bestellformular strings below are independent slots, each capped at 50
        /// characters under validation. An unused slot stays null and is left out of the JSON.
        /// </summary>
        [JsonProperty("HauptBestellung", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean HauptBestellung { get; set; }

        /// <summary>
        /// Lenght: 50;
        /// </summary>        
        [JsonProperty("Bestellformular1", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bestellformular1 { get; set; }
        /// <summary>
        /// Lenght: 50;
        /// </summary>
        [JsonProperty("Bestellformular2", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bestellformular2 { get; set; }
        /// <summary>
        /// Lenght: 50;
        /// </summary>
        [JsonProperty("Bestellformular3", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bestellformular3 { get; set; }

        /// <summary>
        /// Reihenfolge defaults to 0 when unset, so types without an explicit value tie at 0 in any
        /// sort by it.
        /// </summary>
        [JsonProperty("Reihenfolge", NullValueHandling = NullValueHandling.Ignore)]
        public int Reihenfolge { get; set; }

        /// <summary>
        /// StatusLagereingang, StatusOffen and StatusPreiskorrektur are separate flags, and no
        /// exclusivity rule between them is kept here.
        /// </summary>
        [JsonProperty("StatusLagereingang", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean StatusLagereingang { get; set; }
        [JsonProperty("StatusOffen", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean StatusOffen { get; set; }
        [JsonProperty("StatusPreiskorrektur", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean StatusPreiskorrektur { get; set; }
        /// <summary>
        /// Lenght: 40;
        /// </summary>        
        [JsonProperty("Titel", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(40)]
        public string Titel { get; set; }
    }
}
