/*
 * Artikelbild holds one image record for an Artikel as a JSON shape for Newtonsoft.Json and adds
 * only data on top of DefaulModel, with no logic of its own. Each property is bound to the JSON
 * key of the same name, and none is required. A null value is skipped both when writing and when
 * reading. The bool flags and the int key can never be null, so they are always written.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikelbild Class
    public class Artikelbild: DefaulModel
    {
        #region Eigenschaften
		/// <summary>
		/// ArtikelbildNr is an int, so a missing or null key leaves it at 0 after reading, and an
		/// absent number cannot be told apart from an explicit 0.
		/// </summary>
		[JsonProperty("ArtikelbildNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public int ArtikelbildNr { get; set; }
		
		/// <summary>
		/// StringLength(50) is only a validation hint: Newtonsoft.Json does not check it, so a
		/// longer Bezeichnung still deserializes.
		/// </summary>
		[JsonProperty("Bezeichnung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		public string Bezeichnung { get; set; }
		
		[JsonProperty("Anzeigen",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Anzeigen { get; set; }
		
		[JsonProperty("Artikel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Artikel { get; set; }
		
		[JsonProperty("DateiNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string DateiNr { get; set; }
		
		[JsonProperty("Hauptbild",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Hauptbild { get; set; }
		
		[JsonProperty("Webshop",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Webshop { get; set; }
		
		[JsonProperty("WebshopBildErstellt",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool WebshopBildErstellt { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikelbild(){
		}
		#endregion
    }
}
