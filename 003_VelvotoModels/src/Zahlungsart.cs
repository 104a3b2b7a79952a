using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für Zahlungsart
	/// JSONSchemaVersion: 1.0.0.8
	/// </summary>
	public class Zahlungsart : DefaulModel {

		/// <summary>Payment method number</summary>
		[JsonProperty(PropertyName = "ZahlungsartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 ZahlungsartNr { get; set; }

		/// <summary>Address number of the address of the module bank</summary>
		[JsonProperty(PropertyName = "Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Adresse { get; set; }

		/// <summary>Bank document module number</summary>
		[JsonProperty(PropertyName = "BankBelegNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 BankBelegNummer { get; set; }

		/// <summary>Module bank</summary>
		[JsonProperty(PropertyName = "Bank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Bank Bank { get; set; }

		/// <summary>Payment order beneficiary</summary>
		[JsonProperty(PropertyName = "Beguenstigter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Beguenstigter { get; set; }

		/// <summary>Account to which book entries should be executed</summary>
		[JsonProperty(PropertyName = "BelastenVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Zahlungsart BelastenVon { get; set; }

		/// <summary>Payment type flag</summary>
		[JsonProperty(PropertyName = "EigeneZahlungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean EigeneZahlungsart { get; set; }

		/// <summary>Payment slip</summary>
		[JsonProperty(PropertyName = "FormCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(2)]
		public String FormCode { get; set; }

		/// <summary>Primary payment type</summary>
		[JsonProperty(PropertyName = "HauptZahlungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean HauptZahlungsart { get; set; }

		/// <summary>Inactive</summary>
		[JsonProperty(PropertyName = "Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Inaktiv { get; set; }

		/// <summary>Account number with bank</summary>
		[JsonProperty(PropertyName = "KontonummerBank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String KontonummerBank { get; set; }

		/// <summary>Cash account</summary>
		[JsonProperty(PropertyName = "Konto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Konto Konto { get; set; }

		/// <summary>Post office check number</summary>
		[JsonProperty(PropertyName = "PostcheckNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(11)]
		public String PostcheckNummer { get; set; }

		/// <summary>Discount regulation flag</summary>
		[JsonProperty(PropertyName = "Spesenregelung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 Spesenregelung { get; set; }

		/// <summary>Swift number</summary>
		[JsonProperty(PropertyName = "SwiftNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(24)]
		public String SwiftNummer { get; set; }

		/// <summary>Participant No. ESR (postal check number)</summary>
		[JsonProperty(PropertyName = "TeilnehmerNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(11)]
		public String TeilnehmerNummer { get; set; }

		/// <summary>Detailed type</summary>
		[JsonProperty(PropertyName = "ZahlArt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 ZahlArt { get; set; }

		/// <summary>Payment type</summary>
		[JsonProperty(PropertyName = "ZahlungsartTyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(1)]
		public String ZahlungsartTyp { get; set; }

		/// <summary>Memo</summary>
		[JsonProperty(PropertyName = "Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(250)]
		public String Bemerkungen { get; set; }

	}
}
