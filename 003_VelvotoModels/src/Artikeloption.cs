/*
 * Artikeloption links an Artikel to an option Artikel, with a count, two remark texts and a
 * Sprache, as a JSON shape on top of DefaulModel. Properties map to same-named keys, none is
 * required, and nulls are skipped on write and read.
 */
using Newtonsoft.Json;
namespace Velvoto.Models
{
	//Artikeloption Class
    public class Artikeloption: DefaulModel
    {
        #region Eigenschaften
		[JsonProperty("ArtikeloptionNr",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public int ArtikeloptionNr { get; set; }
		
		/// <summary>
		/// Anzahl is a double, so fractional counts are allowed, and a missing key reads as 0.
		/// </summary>
		[JsonProperty("Anzahl",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public double Anzahl { get; set; }
		
		[JsonProperty("Artikel",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Artikel { get; set; }
		
		[JsonProperty("Bemerkungen",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string Bemerkungen { get; set; }
		
		[JsonProperty("BemerkungenRTF",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public string BemerkungenRTF { get; set; }
		
		/// <summary>
		/// Option has the same type as Artikel but its own JSON key, so one record carries two
		/// Artikel objects that are set independently.
		/// </summary>
		[JsonProperty("Option",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Option { get; set; }
		
		[JsonProperty("Sprache",Required = Required.Default,
		                 NullValueHandling = NullValueHandling.Ignore)]
		public Sprache Sprache { get; set; }
		#endregion
        #region Konstruktoren
		
		public Artikeloption(){
		}
		#endregion
    }
}
