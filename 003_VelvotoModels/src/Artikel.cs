/*
 * Article record that is mapped to and from JSON with Newtonsoft.Json attributes, with string
 * length limits that a DataAnnotations validator can check. Each JSON key is spelled out in its
 * attribute, so the wire format is fixed separately from the C# property names. Many properties
 * are nested references to other model types, such as units, tax codes, accounts and storage
 * places. The last three properties are not stored in their own JSON keys. Instead they read and
 * write entries of the inherited Zusatzfelder collection under fixed keys.
 */
using System.Runtime;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
	/// <summary>
	/// Inherits from DefaulModel, which supplies the Zusatzfelder indexer used by the three
	/// computed properties at the end of the class.
	/// </summary>
	public class Artikel : DefaulModel
	{
		/// <summary>
		/// Required.Default lets the key be missing or null; a missing key leaves the property at
		/// its default. StringLength(50) is checked only when DataAnnotations validation runs, not
		/// by Json.NET, so a longer number still deserializes and fails only at validation.
		/// </summary>
		[JsonProperty("ArtikelNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(50)]
		public string ArtikelNr { get; set; }

		/// <summary>
		/// Bezeichnung1 to Bezeichnung5 are five separate text slots, each limited to 100
		/// characters under validation. A null slot is left out of the serialized output because of
		/// NullValueHandling.Ignore.
		/// </summary>
		[JsonProperty("Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Bezeichnung1 { get; set; }

		[JsonProperty("Bezeichnung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Bezeichnung2 { get; set; }

		[JsonProperty("Bezeichnung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Bezeichnung3 { get; set; }

		[JsonProperty("Bezeichnung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Bezeichnung4 { get; set; }

		[JsonProperty("Bezeichnung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Bezeichnung5 { get; set; }

		/// <summary>
		/// NullValueHandling.Ignore has no effect on value types such as this bool, so false is
		/// always written. A missing key also leaves false, so an absent flag and an explicit false
		/// read the same. This holds for every bool, int and double in the class.
		/// </summary>
		[JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Geloescht { get; set; }

		/// <summary>
		/// Nested objects like Waehrung stay null when the key is absent or null in the JSON, and a
		/// null one is omitted on output, so readers must check for null before using them.
		/// </summary>
		[JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Waehrung Waehrung { get; set; }

		[JsonProperty("EinheitLager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Einheit EinheitLager { get; set; }

		[JsonProperty("EinheitRechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Einheit EinheitRechnung { get; set; }

		/// <summary>
		/// Dim1 to Dim3 are plain doubles that default to 0. A dimension of 0 cannot be told apart
		/// from one that was never sent.
		/// </summary>
		[JsonProperty("Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Dim1 { get; set; }

		[JsonProperty("Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Dim2 { get; set; }

		[JsonProperty("Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Dim3 { get; set; }

		/// <summary>
		/// The five numbered sale prices have matching numbered Steuercode, Faktor, FaktorFixiert
		/// and Basispreis properties further down. The class itself links them only by the shared
		/// number in their names; nothing here enforces that they are set together.
		/// </summary>
		[JsonProperty("Verkaufspreis1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Verkaufspreis1 { get; set; }

		[JsonProperty("Verkaufspreis2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Verkaufspreis2 { get; set; }

		[JsonProperty("Verkaufspreis3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Verkaufspreis3 { get; set; }

		[JsonProperty("Verkaufspreis4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Verkaufspreis4 { get; set; }

		[JsonProperty("Verkaufspreis5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Verkaufspreis5 { get; set; }

		/// <summary>
		/// There are six tax code references: this unnumbered one and Steuercode1 to Steuercode5.
		/// Each is independent and may be null on its own.
		/// </summary>
		[JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode { get; set; }

		[JsonProperty("Steuercode1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode1 { get; set; }

		[JsonProperty("Steuercode2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode2 { get; set; }

		[JsonProperty("Steuercode3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode3 { get; set; }

		[JsonProperty("Steuercode4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode4 { get; set; }

		[JsonProperty("Steuercode5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode5 { get; set; }

		/// <summary>
		/// Ertragskonto, Aufwandskonto and Bestandeskonto all share the Konto type, so the compiler
		/// cannot catch an account assigned to the wrong one of the three.
		/// </summary>
		[JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Konto Ertragskonto { get; set; }

		[JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenstelle Kostenstelle { get; set; }

		[JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenart Kostenart { get; set; }

		[JsonProperty("KeinRabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool KeinRabatt { get; set; }

		[JsonProperty("Barcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(30)]
		public string Barcode { get; set; }

		[JsonProperty("Lagerort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Lagerort Lagerort { get; set; }

		[JsonProperty("Lagerplatz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Lagerplatz Lagerplatz { get; set; }

		[JsonProperty("ChargeVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool ChargeVerwenden { get; set; }

		[JsonProperty("SerieNrVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool SerieNrVerwenden { get; set; }

		[JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Auftrag Auftrag { get; set; }

		[JsonProperty("Aufwandskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Konto Aufwandskonto { get; set; }

		[JsonProperty("BasisInstallieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool BasisInstallieren { get; set; }

		[JsonProperty("BasisNurEinmalInstallieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool BasisNurEinmalInstallieren { get; set; }

		[JsonProperty("Bestandeskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Konto Bestandeskonto { get; set; }

		[JsonProperty("Bestellpunkt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Bestellpunkt { get; set; }

		[JsonProperty("Bestellrhythmus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Bestellrhythmus { get; set; }

		/// <summary>
		/// Bestellvorschlag is an int while the neighbouring order quantities are doubles. A JSON
		/// number with a fractional part for this key makes Json.NET throw during deserialization
		/// instead of rounding.
		/// </summary>
		[JsonProperty("Bestellvorschlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Bestellvorschlag { get; set; }

		/// <summary>
		/// BasispreisProzentsatzBewertung is an int, whereas the related ProzentsatzBewertung and
		/// Bewertungspreis are doubles.
		/// </summary>
		[JsonProperty("BasispreisProzentsatzBewertung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int BasispreisProzentsatzBewertung { get; set; }

		[JsonProperty("Bewertungspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Bewertungspreis { get; set; }

		[JsonProperty("ProzentsatzBewertung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double ProzentsatzBewertung { get; set; }

		/// <summary>
		/// GTIN and Barcode share the 30 character validation limit. Nothing in this class checks
		/// their format or digits.
		/// </summary>
		[JsonProperty("GTIN", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(30)]
		public string GTIN { get; set; }

		/// <summary>
		/// Validity bounds for purchasing are kept as raw strings. This class does no date parsing,
		/// so the format is whatever the JSON carries, and an empty or malformed value is accepted
		/// as is.
		/// </summary>
		[JsonProperty("GueltigVonEinkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GueltigVonEinkauf { get; set; }

		[JsonProperty("GueltigBisEinkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GueltigBisEinkauf { get; set; }

		[JsonProperty("Einkaufspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Einkaufspreis { get; set; }

		[JsonProperty("SteuercodeEinkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode SteuercodeEinkauf { get; set; }

		[JsonProperty("Einstandspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Einstandspreis { get; set; }

		/// <summary>
		/// Ersatzartikel points to another Artikel, so articles can form chains. If an article
		/// refers back to itself, directly or through the chain, Json.NET with default settings
		/// raises an exception for the reference loop when serializing.
		/// </summary>
		[JsonProperty("Ersatzartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Artikel Ersatzartikel { get; set; }

		/// <summary>
		/// Faktor1 to Faktor5 and FaktorBewertung are doubles defaulting to 0. Their Fixiert flags
		/// below are separate bools, and this class does no calculation with either.
		/// </summary>
		[JsonProperty("Faktor1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Faktor1 { get; set; }

		[JsonProperty("Faktor2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Faktor2 { get; set; }

		[JsonProperty("Faktor3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Faktor3 { get; set; }

		[JsonProperty("Faktor4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Faktor4 { get; set; }

		[JsonProperty("Faktor5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Faktor5 { get; set; }

		[JsonProperty("FaktorBewertung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double FaktorBewertung { get; set; }

		[JsonProperty("Faktor1Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Faktor1Fixiert { get; set; }

		[JsonProperty("Faktor2Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Faktor2Fixiert { get; set; }

		[JsonProperty("Faktor3Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Faktor3Fixiert { get; set; }

		[JsonProperty("Faktor4Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Faktor4Fixiert { get; set; }

		[JsonProperty("Faktor5Fixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Faktor5Fixiert { get; set; }

		[JsonProperty("FaktorBewertungFixiert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool FaktorBewertungFixiert { get; set; }

		/// <summary>
		/// Garantie is an integer, so only whole values survive deserialization.
		/// </summary>
		[JsonProperty("Garantie", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Garantie { get; set; }

		[JsonProperty("Gebindeeinheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Einheit Gebindeeinheit { get; set; }

		[JsonProperty("Gewicht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Gewicht { get; set; }

		[JsonProperty("Artikelgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Artikelgruppe Artikelgruppe { get; set; }

		[JsonProperty("Hersteller", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Hersteller Hersteller { get; set; }

		[JsonProperty("KeinBestand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool KeinBestand { get; set; }

		[JsonProperty("KeinKassenverkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool KeinKassenverkauf { get; set; }

		[JsonProperty("Artikelklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Artikelklasse Artikelklasse { get; set; }

		[JsonProperty("Lagerartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Lagerartikel { get; set; }

		[JsonProperty("LetzterEinkaufspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double LetzterEinkaufspreis { get; set; }

		[JsonProperty("Minimalbestand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Minimalbestand { get; set; }

		[JsonProperty("Maximalbestand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Maximalbestand { get; set; }

		[JsonProperty("Mindestbestellmenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Mindestbestellmenge { get; set; }

		[JsonProperty("Negativbestand", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Negativbestand { get; set; }

		[JsonProperty("Optimalbestellmenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Optimalbestellmenge { get; set; }

		[JsonProperty("Packungseinheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Packungseinheit { get; set; }

		[JsonProperty("MitPackungseinheitRechnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool MitPackungseinheitRechnen { get; set; }

		[JsonProperty("PreisAufAnfrageWebshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool PreisAufAnfrageWebshop { get; set; }

		/// <summary>
		/// Sammelartikel is a nested reference that may be null like the other object properties.
		/// </summary>
		[JsonProperty("Sammelartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Sammelartikel Sammelartikel { get; set; }

		[JsonProperty("Webshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Webshop { get; set; }

		[JsonProperty("AktionWebshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool AktionWebshop { get; set; }

		[JsonProperty("WebshopbildErstellt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool WebshopbildErstellt { get; set; }

		[JsonProperty("Sicherheitstage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Sicherheitstage { get; set; }

		[JsonProperty("StuecklisteAufloesen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool StuecklisteAufloesen { get; set; }

		[JsonProperty("StuecklisteBuendeln", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool StuecklisteBuendeln { get; set; }

		[JsonProperty("IstStuecklistenkopf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool IstStuecklistenkopf { get; set; }

		[JsonProperty("StuecklistenpreiseBerechnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool StuecklistenpreiseBerechnen { get; set; }

		[JsonProperty("Tara", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Tara { get; set; }

		[JsonProperty("Artikeluntergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Artikeluntergruppe Artikeluntergruppe { get; set; }

		/// <summary>
		/// Sale validity bounds are strings, just like GueltigVonEinkauf and GueltigBisEinkauf
		/// above, and are not checked against each other here.
		/// </summary>
		[JsonProperty("GueltigVonVerkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GueltigVonVerkauf { get; set; }

		[JsonProperty("GueltigBisVerkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GueltigBisVerkauf { get; set; }

		[JsonProperty("Verpackung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Verpackung Verpackung { get; set; }

		/// <summary>
		/// Basispreis1 to Basispreis5 and BasispreisBewertung are ints, unlike the double prices
		/// they sit next to, so fractional JSON values for them fail to deserialize.
		/// </summary>
		[JsonProperty("Basispreis1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Basispreis1 { get; set; }

		[JsonProperty("Basispreis2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Basispreis2 { get; set; }

		[JsonProperty("Basispreis3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Basispreis3 { get; set; }

		[JsonProperty("Basispreis4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Basispreis4 { get; set; }

		[JsonProperty("Basispreis5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Basispreis5 { get; set; }

		[JsonProperty("BasispreisBewertung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int BasispreisBewertung { get; set; }

		[JsonProperty("Wiederbeschaffung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Wiederbeschaffung { get; set; }

		[JsonProperty("Suchfeld", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(100)]
		public string Suchfeld { get; set; }

		[JsonProperty("Ursprungsland", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Land Ursprungsland { get; set; }

		[JsonProperty("TarifNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), StringLength(40)]
		public string TarifNr { get; set; }

		/// <summary>
		/// The JSON key contains the character ü, so a producer must send exactly this Unicode
		/// name. A transliterated spelling would not match and would leave the property at 0.
		/// </summary>
		[JsonProperty("Tarifschlüssel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Tarifschlüssel { get; set; }
		/// <summary>
		/// JsonIgnore keeps this computed property out of the JSON as its own key. Its value lives
		/// only in the Zusatzfelder entry it wraps.
		/// </summary>
		[JsonIgnore]
		public bool GARSARIA_IsImballaggio
		{
			get
			{
				// Any exception from the Zusatzfelder lookup or from the conversion is caught and
				// turned into false. As a result, a missing or unreadable entry looks the same to
				// callers as a stored false.
				try
				{
					// The stored entry goes through Converters.CustomFieldToBool, so the getter
					// accepts whatever representations that converter handles, not only a bool.
					return Converters.CustomFieldToBool(this.Zusatzfelder["Z_ArtImballaggio"]);
				}
				catch
				{
					return false;
				}
			}
			set
			{
				// Any exception from the indexer is swallowed, so a failed write leaves the entry
				// unchanged without telling the caller.
				try
				{
					// The raw bool is stored as the entry value. Reading it back goes through the
					// converter in the getter.
					this.Zusatzfelder["Z_ArtImballaggio"] = value;
				}
				catch { }
			}
		}
		/// <summary>
		/// Same pattern as GARSARIA_IsImballaggio, applied to the Z_QuartaGamma entry: excluded
		/// from JSON, read through the bool converter and written as a raw bool.
		/// </summary>
		[JsonIgnore]
		public bool GARSARIA_QuartaGamma
		{
			get
			{
				// Any failure in the lookup or the conversion returns false, matching the
				// behaviour of the property above.
				try
				{
					return Converters.CustomFieldToBool(this.Zusatzfelder["Z_QuartaGamma"]);
				}
				catch
				{
					return false;
				}
			}
			set
			{
				// Write errors are discarded here too, so callers cannot tell whether the value
				// was stored.
				try
				{
					this.Zusatzfelder["Z_QuartaGamma"] = value;
				}
				catch { }
			}
		}
		/// <summary>
		/// Integer view of the Z_ArticoloCollegato entry, kept out of the JSON by JsonIgnore like
		/// the two bool properties.
		/// </summary>
		[JsonIgnore]
		public int GARSARIA_ID_Articolo_Collegato
		{
			get
			{
				// Unlike the two bool getters, this one has no try block, so an exception from the
				// lookup or from CustomFieldToInt reaches the caller. A null entry is turned into
				// an empty string before conversion, so the converter never receives null; the
				// result for that case is up to the converter.
				return Converters.CustomFieldToInt(this.Zusatzfelder["Z_ArticoloCollegato"]?.ToString() ?? "");
			}
			set
			{
				// Like the other setters, any exception here is swallowed and the value is lost
				// silently. The int is stored as is, while the getter reads it back through
				// ToString and the converter.
				try
				{
					this.Zusatzfelder["Z_ArticoloCollegato"] = value;
				}
				catch { }
			}
		}
	}
}
