/*
 * Artikelgruppe is a JSON model of an article group with number, designation and deleted flag. Two
 * further properties are marked JsonIgnore, so they are not serialized themselves. Instead, they
 * read and write entries of the inherited Zusatzfelder collection under fixed keys, and swallow
 * any error on the way.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models {
	/// <summary>
	/// PXModul-API JSON-Modell für Artikelgruppe
	/// JSONSchemaVersion: 1.0.1.0
	/// </summary>
	public class Artikelgruppe : DefaulModel {
		/// <summary>Personalisiert TRUE => Z_GR_NascondiAPP TRUE || FALSE => Z_GR_NascondiAPP FALSE</summary>
		[JsonIgnore]
		public Boolean GARSARIA_NascondiCategoria {
			// Converts the Z_GR_NascondiAPP entry with Converters.CustomFieldToBool. Any exception
			// from the lookup or the conversion yields false, so a missing or unreadable entry
			// counts as not hidden.
			get {
				try {
					return Converters.CustomFieldToBool(Zusatzfelder["Z_GR_NascondiAPP"]);
				} catch {
					return false;
				}
			}
			// Stores the raw Boolean under the key rather than a converted form. An exception is
			// swallowed, so a failed write is dropped without notice.
			set {
				try {
					Zusatzfelder["Z_GR_NascondiAPP"] = value;
				} catch { }
			}
		}
		[JsonIgnore]
		public String GARSARIA_ImmagineCategoria {
			// A null entry becomes an empty string, but an exception returns null, so callers may
			// receive either.
			get {
				try {
					return Zusatzfelder["Z_ImmagineFTP"]?.ToString() ?? "";
				} catch {
					return null;
				}
			}
			// Writes the string as given, null included. Errors are ignored just as in the setter
			// above.
			set {
				try {
					Zusatzfelder["Z_ImmagineFTP"] = value;
				} catch { }
			}
		}
		/// <summary>Artikelgruppe number</summary>
		[JsonProperty(PropertyName = "ArtikelgruppeNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(10)]
		public String ArtikelgruppeNr { get; set; }

		/// <summary>Designation</summary>
		[JsonProperty(PropertyName = "Bezeichnung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[StringLength(40)]
		public String Bezeichnung { get; set; }

		/// <summary>Deleted</summary>
		[JsonProperty(PropertyName = "Geloescht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Boolean Geloescht { get; set; }

	}
}
