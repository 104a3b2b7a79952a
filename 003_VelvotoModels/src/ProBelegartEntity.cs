/*
 * Maps a document type's number and label to JSON; both are strings and are left out of written
 * JSON when null.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
	public class ProBelegartEntity : BaseEntity
	{
		[JsonProperty("BelegartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string BelegartNr { get; set; }
		[JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung { get; set; }
	}
}
