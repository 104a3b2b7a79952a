using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für DoppelZus
	/// JSONSchemaVersion: 1.0.1.0
	/// </summary>
	public class DoppelZus : DefaulModel {

		/// <summary>Doppel-ZUS Nummer</summary>
		[JsonProperty(PropertyName = "DoppelZusNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 DoppelZusNr { get; set; }

		/// <summary>Neu</summary>
		[JsonProperty(PropertyName = "AdresseNeu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse AdresseNeu { get; set; }

		/// <summary>Alt</summary>
		[JsonProperty(PropertyName = "AdresseAlt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse AdresseAlt { get; set; }

	}
}
