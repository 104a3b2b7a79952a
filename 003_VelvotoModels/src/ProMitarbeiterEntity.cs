/*
 * Represents an employee for JSON transfer. It has nested address, line type, hour type and user
 * group objects, a balance, a deletion flag, audit stamps kept as text and a free-form map of
 * extra fields. Unlike the other entities here, it does not inherit BaseEntity and declares its
 * own creation and change fields. Null references are omitted when writing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velvoto.Models
{
	public class ProMitarbeiterEntity
	{
		[JsonProperty("MitarbeiterNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int MitarbeiterNr { get; set; }
		[JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
		[JsonProperty("Kurzzeichen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Kurzzeichen { get; set; }
		[JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public AdrAdresseEntity Adresse { get; set; }
		[JsonProperty("Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public StuPositionsartEntity Positionsart { get; set; }
		[JsonProperty("Stundenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public ZeiStundenartEntity Stundenart { get; set; }
		/// <summary>
		/// Feriensaldo is a double, so fractional balances survive; a missing key yields 0.
		/// </summary>
		[JsonProperty("Feriensaldo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Feriensaldo { get; set; }
		[JsonProperty("BadgeID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string BadgeID { get; set; }
		[JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Geloescht { get; set; }
		[JsonProperty("Benutzergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public ProBenutzergruppeEntity Benutzergruppe { get; set; }
		/// <summary>
		/// The creation and change stamps are plain strings, with no parsing or ordering check in
		/// this class.
		/// </summary>
		[JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltAm { get; set; }
		[JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltVon { get; set; }
		[JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertAm { get; set; }
		[JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertVon { get; set; }
		/// <summary>
		/// Zusatzfelder holds any extra key/value pairs. Json.NET fills the object values with
		/// primitives for simple JSON values and with JObject or JArray tokens for nested ones, so
		/// readers must check the runtime type.
		/// </summary>
		[JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public IDictionary<string, object> Zusatzfelder { get; set; }
	}
}
