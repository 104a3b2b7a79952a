using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für DokDokument
	/// JSONSchemaVersion: 1.1.0.0
	/// </summary>
	public class DokDokument : DefaulModel {

		/// <summary>Document number</summary>
		[JsonProperty(PropertyName = "DokDokumentNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 DokDokumentNr { get; set; }

		/// <summary>Document number into the myDOCUMENTS module</summary>
		[JsonProperty(PropertyName = "Dokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Dokument Dokument { get; set; }

		/// <summary>Title</summary>
		[JsonProperty(PropertyName = "Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(100)]
		public String Bezeichnung { get; set; }

		/// <summary>DateiNr</summary>
		[JsonProperty(PropertyName = "DateiNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public String DateiNr { get; set; }

		/// <summary>Document date</summary>
		[JsonProperty(PropertyName = "Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public String Datum { get; set; }

		/// <summary>Group</summary>
		[JsonProperty(PropertyName = "Gruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String Gruppe { get; set; }

		/// <summary>Program</summary>
		[JsonProperty(PropertyName = "Programm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(255)]
		public String Programm { get; set; }

		/// <summary>Print flag</summary>
		[JsonProperty(PropertyName = "Drucken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Drucken { get; set; }

		/// <summary>Attached documents</summary>
		[JsonProperty(PropertyName = "AnzAnhaenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 AnzAnhaenge { get; set; }

	}
}
