/*
 * Artikeltext holds up to five text lines for an Artikel in one Sprache as a JSON shape on top of
 * DefaulModel. Properties map to same-named keys and none is required. Null values are skipped on
 * write and read, so unused lines simply stay absent.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikeltext Class
    public class Artikeltext: DefaulModel
    {
        #region Eigenschaften
		[JsonProperty("ArtikeltextNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public int ArtikeltextNr { get; set; }
		
		[JsonProperty("Artikel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Artikel { get; set; }
		
		/// <summary>
		/// Bezeichnung1 to Bezeichnung5 are five independent strings with no length limit, each
		/// omitted from the output when null.
		/// </summary>
		[JsonProperty("Bezeichnung1",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung1 { get; set; }
		
		[JsonProperty("Bezeichnung2",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung2 { get; set; }
		
		[JsonProperty("Bezeichnung3",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung3 { get; set; }
		
		[JsonProperty("Bezeichnung4",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung4 { get; set; }
		
		[JsonProperty("Bezeichnung5",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung5 { get; set; }
		
		/// <summary>
		/// Sprache links the texts to one Sprache object; a null Sprache is left out of the written
		/// JSON.
		/// </summary>
		[JsonProperty("Sprache",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Sprache Sprache { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikeltext(){
		}
		#endregion
    }
}
