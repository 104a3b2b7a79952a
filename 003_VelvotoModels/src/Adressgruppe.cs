using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für Adressgruppe
	/// JSONSchemaVersion: 1.0.1.0
	/// </summary>
	public class Adressgruppe : DefaulModel {

		/// <summary>Adressgruppe number</summary>
		[JsonProperty(PropertyName = "AdressgruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public String AdressgruppeNr { get; set; }

		/// <summary>Designation</summary>
		[JsonProperty(PropertyName = "Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String Bezeichnung { get; set; }

		/// <summary>Class</summary>
		[JsonProperty(PropertyName = "Klasse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public String Klasse { get; set; }

	}
}
