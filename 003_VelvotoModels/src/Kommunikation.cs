using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für Kommunikation
	/// JSONSchemaVersion: 1.0.1.1
	/// </summary>
	public class Kommunikation : DefaulModel {

		/// <summary>Communications number</summary>
		[JsonProperty(PropertyName = "KommunikationNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 KommunikationNr { get; set; }

		/// <summary>Address number of the owner</summary>
		[JsonProperty(PropertyName = "Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Adresse { get; set; }

		/// <summary>Designation</summary>
		[JsonProperty(PropertyName = "Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String Bezeichnung { get; set; }

		/// <summary>Call number, e-mail address. Icq number, etc.</summary>
		[JsonProperty(PropertyName = "Kommunikationsangabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(255)]
		public String Kommunikationsangabe { get; set; }

	}
}
