/*
 * Binds a unit's number, label and abbreviation to JSON keys of the same names. All three are
 * strings, omitted when writing if null and left unset when reading a null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
	public class ProEinheitEntity : BaseEntity
	{
		[JsonProperty("EinheitNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string EinheitNr { get; set; }
		[JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung { get; set; }
		[JsonProperty("Abkuerzung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Abkuerzung { get; set; }
	}
}
