using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für Notizart
	/// JSONSchemaVersion: 1.0.0.6
	/// </summary>
	public class Notizart : DefaulModel {

		/// <summary>Note type number</summary>
		[JsonProperty(PropertyName = "NotizartNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public String NotizartNr { get; set; }

		/// <summary>Notes type</summary>
		[JsonProperty(PropertyName = "Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String Bezeichnung { get; set; }

		/// <summary>Allow reminder at address</summary>
		[JsonProperty(PropertyName = "AdressenAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean AdressenAlarm { get; set; }

		/// <summary>Alarm color</summary>
		[JsonProperty(PropertyName = "AlarmFarbe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 AlarmFarbe { get; set; }

		/// <summary>Priority</summary>
		[JsonProperty(PropertyName = "AlarmReihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 AlarmReihenfolge { get; set; }

		/// <summary>Display as</summary>
		[JsonProperty(PropertyName = "AnzeigenAls", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 AnzeigenAls { get; set; }

		/// <summary>Task</summary>
		[JsonProperty(PropertyName = "Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Aufgabe { get; set; }

		/// <summary>Allow reminder in debtor accounting</summary>
		[JsonProperty(PropertyName = "DebitorenAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean DebitorenAlarm { get; set; }

		/// <summary>Allow reminder in purchase transactions</summary>
		[JsonProperty(PropertyName = "EinkaufAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean EinkaufAlarm { get; set; }

		/// <summary>Reminder</summary>
		[JsonProperty(PropertyName = "Erinnerung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 Erinnerung { get; set; }

		/// <summary>Main function</summary>
		[JsonProperty(PropertyName = "Haupt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Haupt { get; set; }

		/// <summary>Categories</summary>
		[JsonProperty(PropertyName = "Kategorien", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public String Kategorien { get; set; }

		/// <summary>Reminder for creditor</summary>
		[JsonProperty(PropertyName = "KreditorenAlarm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean KreditorenAlarm { get; set; }

		/// <summary>Priority CRM</summary>
		[JsonProperty(PropertyName = "PrioritaetCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 PrioritaetCRM { get; set; }

		/// <summary>Private note</summary>
		[JsonProperty(PropertyName = "Privat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Privat { get; set; }

		/// <summary>Status CRM</summary>
		[JsonProperty(PropertyName = "StatusCRM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Int32 StatusCRM { get; set; }

		/// <summary>Synchronize</summary>
		[JsonProperty(PropertyName = "Synchronisieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Synchronisieren { get; set; }

		/// <summary>Appointment</summary>
		[JsonProperty(PropertyName = "Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Termin { get; set; }

	}
}
