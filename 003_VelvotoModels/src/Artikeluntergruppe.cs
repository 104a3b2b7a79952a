/*
 * Artikeluntergruppe is a small JSON shape on top of DefaulModel with a string key, a Bezeichnung
 * and one bool flag. The flag reads as false when absent.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikeluntergruppe Class
    public class Artikeluntergruppe: DefaulModel
    {
        #region Eigenschaften
		/// <summary>
		/// The key is a string of up to 10 characters, a limit that only a DataAnnotations
		/// validator checks.
		/// </summary>
		[JsonProperty("ArtikeluntergruppeNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		public string ArtikeluntergruppeNr { get; set; }
		
		[JsonProperty("Bezeichnung",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Bezeichnung { get; set; }
		
		[JsonProperty("Geloescht",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public bool Geloescht { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikeluntergruppe(){
		}
		#endregion
    }
}
