/*
 * Defines a saved list: its number, name, description, kind and module, a nested Datenbank, its
 * Sortierung and Selektion collections, and who created and changed it and when. ListeQuery
 * carries only the two collections under the same JSON names. A Liste's JSON read as a ListeQuery
 * therefore keeps just those two collections and, with Newtonsoft's default handling of unknown
 * members, drops the rest.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Liste
    {
        [JsonProperty("ListeNr", NullValueHandling = NullValueHandling.Ignore)]
        public int ListeNr { get; set; }

        [StringLength(50)]
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [StringLength(40)]
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        public string Bezeichnung { get; set; }

        [StringLength(40)]
        [JsonProperty("Art", NullValueHandling = NullValueHandling.Ignore)]
        public string Art { get; set; }

        [StringLength(20)]
        [JsonProperty("Modul", NullValueHandling = NullValueHandling.Ignore)]
        public string Modul { get; set; }

        [JsonProperty("Datenbank", NullValueHandling = NullValueHandling.Ignore)]
        public Datenbank Datenbank { get; set; }

        /// <summary>
        /// Null and omitted from the JSON unless set; an empty collection is written as [].
        /// </summary>
        [JsonProperty("Sortierungen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Sortierung> Sortierungen { get; set; }

        [JsonProperty("Selektionen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Selektion> Selektionen { get; set; }

        /// <summary>
        /// Creation and change times are kept as strings, so no date parsing or format check
        /// happens in this class.
        /// </summary>
        [JsonProperty("ErstelltAm", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        [JsonProperty("ErstelltVon", NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        [JsonProperty("GeaendertAm", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        [JsonProperty("GeaendertVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }

    public class ListeQuery
    {
        [JsonProperty("Sortierungen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Sortierung> Sortierungen { get; set; }

        [JsonProperty("Selektionen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Selektion> Selektionen { get; set; }
    }
}
