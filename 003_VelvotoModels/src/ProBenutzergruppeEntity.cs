/*
 * Describes a user group for JSON transfer, with a number, a label, an admin flag and the name of
 * an ADGruppe, all but the flag as text.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
	public class ProBenutzergruppeEntity : BaseEntity
	{
		[JsonProperty("BenutzergruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string BenutzergruppeNr { get; set; }
		[JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung { get; set; }
		/// <summary>
		/// IstAdmin reads as false when the key is absent or null, since a bool has no null state.
		/// </summary>
		[JsonProperty("IstAdmin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool IstAdmin { get; set; }
		[JsonProperty("ADGruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ADGruppe { get; set; }
	}
}
