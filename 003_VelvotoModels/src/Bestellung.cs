/*
 * Holds one record as a flat set of properties that Newtonsoft.Json maps to and from JSON keys of
 * the same names, with DataAnnotations length limits on most text fields. The record combines
 * header values, three parallel address blocks (the unprefixed fields, the Lieferadress fields and
 * the Rechnungsadress fields), a collection of Position2 entries, audit text fields and an open
 * dictionary for extra values. The class has no logic of its own. Serialization and validation are
 * separate steps: the JSON settings decide what is written or read, and the StringLength limits
 * take effect only when a DataAnnotations validator is run on the object.
 */
namespace Velvoto.Models
{
	using System;
	using System.Collections.Generic;

	using Newtonsoft.Json;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Every property uses the same attribute pattern. Required.Default lets a key be missing or
	/// null on input without an error. NullValueHandling.Ignore leaves a null reference property
	/// out of the output and skips a JSON null on input, so the property keeps whatever value it
	/// already had. For the int and bool properties a .NET value can never be null, so they are
	/// always written.
	/// </summary>
	public class Bestellung
	{
		/// <summary>
		/// A missing key or a JSON null leaves this at 0, so 0 cannot be told apart from an absent
		/// number.
		/// </summary>
		[JsonProperty("BestellungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int BestellungNr {get;set;}

		/// <summary>
		/// Kept next to the flat Adresszeile and name fields. Nothing here keeps the object and the
		/// text fields in agreement, so a change to one does not update the other.
		/// </summary>
		[JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Adresse {get;set;}

		/// <summary>
		/// StringLength sets only a maximum, and a null string passes the check. A value that is
		/// too long still serializes without error and is caught only when the object is validated.
		/// </summary>
		[JsonProperty("Adresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Adresszeile1 {get;set;}

		[JsonProperty("Adresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Adresszeile2 {get;set;}

		[JsonProperty("Adresszeile3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string Adresszeile3 {get;set;}

		[JsonProperty("Adresszeile4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Adresszeile4 {get;set;}

		[JsonProperty("Adresszeile5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Adresszeile5 {get;set;}

		[JsonProperty("Anrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Anrede {get;set;}

		[JsonProperty("Aufgabe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Aufgabe Aufgabe {get;set;}

		[JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Auftrag Auftrag {get;set;}

		[JsonProperty("Bestelltyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Bestelltyp Bestelltyp {get;set;}

		/// <summary>
		/// A missing key leaves this false, and false is always written out. Gedruckt and Aktuell
		/// behave the same way.
		/// </summary>
		[JsonProperty("BestellungEnde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool BestellungEnde {get;set;}

		/// <summary>
		/// Held as text and never parsed, so the string is kept exactly as received in whatever
		/// format the JSON carries. Termin, ErstelltAm and GeaendertAm follow the same rule.
		/// </summary>
		[JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Datum {get;set;}

		[JsonProperty("DokumentLieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string DokumentLieferant {get;set;}

		[JsonProperty("Gedruckt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Gedruckt {get;set;}

		[JsonProperty("IhrZeichen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string IhrZeichen {get;set;}

		[JsonProperty("Region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Region Region {get;set;}

		/// <summary>
		/// Kontaktname is free text limited to 80 characters and is kept separately from the
		/// Kontakt object below. Setting one does not fill in the other.
		/// </summary>
		[JsonProperty("Kontaktname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(80)]
		public string Kontaktname {get;set;}

		[JsonProperty("Kontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt Kontakt {get;set;}

		[JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Land Land {get;set;}

		[JsonProperty("Lieferadresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Lieferadresszeile1 {get;set;}

		[JsonProperty("Lieferadresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Lieferadresszeile2 {get;set;}

		[JsonProperty("Lieferadresszeile3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string Lieferadresszeile3 {get;set;}

		[JsonProperty("Lieferadresszeile4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Lieferadresszeile4 {get;set;}

		[JsonProperty("Lieferadresszeile5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Lieferadresszeile5 {get;set;}

		/// <summary>
		/// A null value here drops the "Lieferadresse" key from the output entirely rather than
		/// writing null.
		/// </summary>
		[JsonProperty("Lieferadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Lieferadresse {get;set;}

		[JsonProperty("LieferadressAnrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string LieferadressAnrede {get;set;}

		[JsonProperty("Lieferart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Lieferart Lieferart {get;set;}

		[JsonProperty("LieferadressRegion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Region LieferadressRegion {get;set;}

		[JsonProperty("LieferadressKontaktname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(80)]
		public string LieferadressKontaktname {get;set;}

		[JsonProperty("LieferadressKontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt LieferadressKontakt {get;set;}

		[JsonProperty("LieferadressLand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Land LieferadressLand {get;set;}

		[JsonProperty("LieferadressName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(70)]
		public string LieferadressName {get;set;}

		[JsonProperty("LieferadressOrt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string LieferadressOrt {get;set;}

		/// <summary>
		/// A limit of 10 characters. The type is string, so leading zeros and letters are kept
		/// unchanged.
		/// </summary>
		[JsonProperty("LieferadressPLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public string LieferadressPLZ {get;set;}

		[JsonProperty("LieferadressStrasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(70)]
		public string LieferadressStrasse {get;set;}

		[JsonProperty("LieferadressHausNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(16)]
		public string LieferadressHausNr {get;set;}

		[JsonProperty("LieferadressVorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string LieferadressVorname {get;set;}

		[JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(70)]
		public string Name {get;set;}

		[JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Ort {get;set;}

		[JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public string PLZ {get;set;}

		/// <summary>
		/// Start of the Rechnungsadress block, a field-for-field match of the Lieferadress block
		/// with the same names after the prefix and the same length limits.
		/// </summary>
		[JsonProperty("Rechnungsadresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Rechnungsadresszeile1 {get;set;}

		[JsonProperty("Rechnungsadresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Rechnungsadresszeile2 {get;set;}

		[JsonProperty("Rechnungsadresszeile3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string Rechnungsadresszeile3 {get;set;}

		[JsonProperty("Rechnungsadresszeile4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Rechnungsadresszeile4 {get;set;}

		[JsonProperty("Rechnungsadresszeile5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Rechnungsadresszeile5 {get;set;}

		[JsonProperty("Rechnungsadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Rechnungsadresse {get;set;}

		[JsonProperty("RechnungsadressAnrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string RechnungsadressAnrede {get;set;}

		[JsonProperty("RechnungsadressRegion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Region RechnungsadressRegion {get;set;}

		[JsonProperty("RechnungsadressKontaktname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(80)]
		public string RechnungsadressKontaktname {get;set;}

		[JsonProperty("RechnungsadressKontakt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt RechnungsadressKontakt {get;set;}

		[JsonProperty("RechnungsadressLand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Land RechnungsadressLand {get;set;}

		[JsonProperty("RechnungsadressName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(70)]
		public string RechnungsadressName {get;set;}

		[JsonProperty("RechnungsadressOrt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string RechnungsadressOrt {get;set;}

		[JsonProperty("RechnungsadressPLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public string RechnungsadressPLZ {get;set;}

		[JsonProperty("RechnungsadressStrasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(70)]
		public string RechnungsadressStrasse {get;set;}

		[JsonProperty("RechnungsadressHausNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(16)]
		public string RechnungsadressHausNr {get;set;}

		[JsonProperty("RechnungsadressVorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string RechnungsadressVorname {get;set;}

		/// <summary>
		/// Referenztext allows 150 characters, the longest limit in the class.
		/// </summary>
		[JsonProperty("Referenztext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(150)]
		public string Referenztext {get;set;}

		[JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Sprache Sprache {get;set;}

		[JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Termin {get;set;}

		/// <summary>
		/// Limited to 8 characters. It is not derived from Termin, so the two can disagree.
		/// </summary>
		[JsonProperty("TerminWoche", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(8)]
		public string TerminWoche {get;set;}

		[JsonProperty("UnserZeichen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(50)]
		public string UnserZeichen {get;set;}

		[JsonProperty("Vorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public string Vorname {get;set;}

		/// <summary>
		/// Declared as an interface, so Newtonsoft fills it with a List&lt;Position2&gt; when
		/// reading. A null collection leaves the key out of the output, while an empty one is
		/// written as [].
		/// </summary>
		[JsonProperty("Positionen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<Position2> Positionen {get;set;}

		[JsonProperty("Aktuell", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Aktuell {get;set;}

		/// <summary>
		/// Audit fields are plain strings with no length limit and no automatic filling. Callers
		/// must set them.
		/// </summary>
		[JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltAm {get;set;}

		[JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltVon {get;set;}

		[JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertAm {get;set;}

		[JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertVon {get;set;}

		/// <summary>
		/// Values in this dictionary are typed as Object. When read, JSON numbers, strings and
		/// booleans become primitive values, while nested objects and arrays arrive as JObject or
		/// JArray, so callers must check the runtime type before casting.
		/// </summary>
		[JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, Object> Zusatzfelder {get;set;}

		/// <summary>
		/// HausNr for the unprefixed address block, with the same 16-character limit as the
		/// prefixed HausNr fields.
		/// </summary>
		[JsonProperty("HausNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(16)]
		public string HausNr {get;set;}

		/// <summary>
		/// Suchfeld has no StringLength attribute, so validation accepts any length.
		/// </summary>
		[JsonProperty("Suchfeld", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Suchfeld {get;set;}
	}
}
