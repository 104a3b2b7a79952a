/*
 * Artikelklasse is a small JSON shape on top of DefaulModel with a string key, a Bezeichnung and
 * two bool flags. Each flag maps to its same-named key and reads as false when absent.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikelklasse Class
    public class Artikelklasse: DefaulModel
    {
        #region Eigenschaften
		/// <summary>
		/// ArtikelklasseNr is a string of at most 10 characters rather than a number, so leading
		/// zeros or letters in the key survive a round trip.
		/// </summary>
		[JsonProperty("ArtikelklasseNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		public string ArtikelklasseNr { get; set; }
		
		[JsonProperty("Bezeichnung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Bezeichnung { get; set; }
		
		[JsonProperty("Gs1Lebensmittel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Gs1Lebensmittel { get; set; }
		
		[JsonProperty("Geloescht",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Geloescht { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikelklasse(){
		}
		#endregion
    }
}
