/*
 * Defines the Dokument data model as Newtonsoft.Json-mapped auto-properties plus a few computed
 * wrappers. The first part holds the serialized members: the document number; dates kept as
 * strings; a main, a Liefer and a Rechnungs address, each both as an Adresse object and as flat
 * text fields, plus a Verwaltungsadresse object; postage and surcharge groups; five numbered tax
 * slots; totals; payments; lines; and a free-form Zusatzfelder dictionary. The second part adds
 * JsonIgnore properties that are recomputed on each read from those members: a display text, the
 * type label, and DateTime views over Datum and Liefertermin that convert through Converters and
 * write back into those strings. Nothing here computes or reconciles amounts; every value is
 * stored exactly as assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;



namespace Velvoto.Models
{ 
    public partial class Dokument
    { 
        /// <summary>
        /// Each serialized member in this part carries the same Newtonsoft.Json settings:
        /// Required.AllowNull makes the key mandatory when reading but lets its value be null, and
        /// NullValueHandling.Ignore leaves null members out when writing and skips null values when
        /// reading. A null reference member is therefore written without its key, and reading that
        /// JSON back with default settings fails on the missing key, which is why Clone reads with
        /// a resolver that drops the requirement. DokumentNr, being an int, is always written; a
        /// JSON null leaves it at 0.
        /// </summary>
        [JsonPropertyAttribute("DokumentNr", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int DokumentNr { get; set; }
        
        /// <summary>
        /// The Adresse object and the flat fields that follow (Adresszeile1 to 5, Anrede, Name,
        /// Vorname, Strasse, HausNr, PLZ, Postfach, Ort, Land, Region, Kontakt) are independent
        /// auto-properties; assigning one never updates the others, so code reading the flat fields
        /// sees nothing that was set only on the object, and the reverse.
        /// </summary>
        [JsonPropertyAttribute("Adresse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Adresse { get; set; }
        
        /// <summary>
        /// StringLength only describes the 40-character limit: the setter neither truncates nor
        /// rejects longer text, and neither does Newtonsoft.Json, so the limit is checked only
        /// where a DataAnnotations validator is run over the object. The same holds for every
        /// StringLength in this class.
        /// </summary>
        [JsonPropertyAttribute("Adresszeile1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Adresszeile1 { get; set; }
        
        [JsonPropertyAttribute("Adresszeile2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Adresszeile2 { get; set; }
        
        [JsonPropertyAttribute("Adresszeile3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Adresszeile3 { get; set; }
        
        [JsonPropertyAttribute("Adresszeile4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Adresszeile4 { get; set; }
        
        [JsonPropertyAttribute("Adresszeile5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Adresszeile5 { get; set; }
        
        [JsonPropertyAttribute("Anrede", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Anrede { get; set; }
        
        [JsonPropertyAttribute("Auftrag", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Auftrag Auftrag { get; set; }
        
        [JsonPropertyAttribute("Buchung", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Buchung Buchung { get; set; }
        
        /// <summary>
        /// Date held as text. The Data property in the second part parses it on read and overwrites
        /// it on write through Converters, passing true, so assigning Data replaces this string and
        /// assigning this string changes what Data returns.
        /// </summary>
        [JsonPropertyAttribute("Datum", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string Datum { get; set; }
        
        /// <summary>
        /// Read by Evaso and EvasoParzialmente, which compare only its DokumentstatusNr; when it is
        /// null, both report false.
        /// </summary>
        [JsonPropertyAttribute("Dokumentstatus", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Dokumentstatus Dokumentstatus { get; set; }
        
        /// <summary>
        /// Its Bezeichnung supplies the first part of TestoVisualizzato and all of TipoDocumento; a
        /// null Dokumenttyp gives empty text there rather than an exception.
        /// </summary>
        [JsonPropertyAttribute("Dokumenttyp", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Dokumenttyp Dokumenttyp { get; set; }
        
        [JsonPropertyAttribute("ESRNummer", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ESRNummer ESRNummer { get; set; }
        
        /// <summary>
        /// Fusstext and FusstextRTF are separate strings with no length cap and no link between
        /// them; changing one leaves the other as it was.
        /// </summary>
        [JsonPropertyAttribute("Fusstext", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string Fusstext { get; set; }
        
        [JsonPropertyAttribute("FusstextRTF", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string FusstextRTF { get; set; }
        
        /// <summary>
        /// Gedruckt and Gesperrt are plain bools, so they are always written, and a JSON null for
        /// either is skipped and leaves false.
        /// </summary>
        [JsonPropertyAttribute("Gedruckt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool Gedruckt { get; set; }
        
        [JsonPropertyAttribute("Gesperrt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool Gesperrt { get; set; }
        
        [JsonPropertyAttribute("Gueltigkeit", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string Gueltigkeit { get; set; }
        
        [JsonPropertyAttribute("IhrZeichen", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string IhrZeichen { get; set; }
        
        [JsonPropertyAttribute("Region", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Region Region { get; set; }
        
        [JsonPropertyAttribute("Kondition", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kondition Kondition { get; set; }
        
        /// <summary>
        /// Kontaktname is capped at 80 characters and kept apart from the Kontakt object below; the
        /// Liefer and Rechnungs blocks repeat the same split.
        /// </summary>
        [JsonPropertyAttribute("Kontaktname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
		public string Kontaktname { get; set; }
        
        [JsonPropertyAttribute("Kontakt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt Kontakt { get; set; }
        
        /// <summary>
        /// Kurs and the other double members are binary floating-point, not decimal, so sums and
        /// products of them carry rounding error; compare them with a tolerance rather than for
        /// exact equality.
        /// </summary>
        [JsonPropertyAttribute("Kurs", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double Kurs { get; set; }
        
        [JsonPropertyAttribute("Land", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Land Land { get; set; }
        
        /// <summary>
        /// Lieferadresszeile1 to 5 open a second address block whose members repeat the main
        /// block's fields under a Lieferadress prefix, each with the same length cap as its main
        /// counterpart, plus LieferadressEMail and LieferadressTelefon, which no other block has.
        /// </summary>
        [JsonPropertyAttribute("Lieferadresszeile1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Lieferadresszeile1 { get; set; }
        
        [JsonPropertyAttribute("Lieferadresszeile2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Lieferadresszeile2 { get; set; }
        
        [JsonPropertyAttribute("Lieferadresszeile3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Lieferadresszeile3 { get; set; }
        
        [JsonPropertyAttribute("Lieferadresszeile4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Lieferadresszeile4 { get; set; }
        
        [JsonPropertyAttribute("Lieferadresszeile5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Lieferadresszeile5 { get; set; }
        
        /// <summary>
        /// Object counterpart of the Lieferadress text fields; like Adresse, it is not synchronized
        /// with them.
        /// </summary>
        [JsonPropertyAttribute("Lieferadresse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Lieferadresse { get; set; }
        
        [JsonPropertyAttribute("LieferadressAnrede", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string LieferadressAnrede { get; set; }
        
        [JsonPropertyAttribute("Lieferart", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Lieferart Lieferart { get; set; }
        
        /// <summary>
        /// Capped at 100 characters; LieferadressTelefon, its only sibling of this kind, is capped
        /// at 40.
        /// </summary>
        [JsonPropertyAttribute("LieferadressEMail", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
		public string LieferadressEMail { get; set; }
        
        [JsonPropertyAttribute("LieferadressRegion", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Region LieferadressRegion { get; set; }
        
        [JsonPropertyAttribute("LieferadressKontaktname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
		public string LieferadressKontaktname { get; set; }
        
        [JsonPropertyAttribute("LieferadressKontakt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt LieferadressKontakt { get; set; }
        
        [JsonPropertyAttribute("LieferadressLand", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Land LieferadressLand { get; set; }
        
        [JsonPropertyAttribute("LieferadressName", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string LieferadressName { get; set; }
        
        [JsonPropertyAttribute("LieferadressOrt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string LieferadressOrt { get; set; }
        
        /// <summary>
        /// LieferadressPLZ is capped at 10 characters while LieferadressPLZPostfach allows 50, the
        /// same split as PLZ and PLZPostfach in the main block.
        /// </summary>
        [JsonPropertyAttribute("LieferadressPLZ", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
		public string LieferadressPLZ { get; set; }
        
        [JsonPropertyAttribute("LieferadressPLZPostfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string LieferadressPLZPostfach { get; set; }
        
        [JsonPropertyAttribute("LieferadressPostfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string LieferadressPostfach { get; set; }
        
        [JsonPropertyAttribute("LieferadressStrasse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string LieferadressStrasse { get; set; }
        
        [JsonPropertyAttribute("LieferadressTelefon", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string LieferadressTelefon { get; set; }
        
        /// <summary>
        /// Stored as a string; GARSARIA_DataTermineConsegna wraps it, converting without the time
        /// part.
        /// </summary>
        [JsonPropertyAttribute("Liefertermin", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string Liefertermin { get; set; }
        
        [JsonPropertyAttribute("LieferadressVorname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string LieferadressVorname { get; set; }
        
        /// <summary>
        /// Marge is a stored double; nothing in this class derives it from TotalEinkaufspreisFW or
        /// the other totals.
        /// </summary>
        [JsonPropertyAttribute("Marge", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double Marge { get; set; }
        
        /// <summary>
        /// Name (70) and Vorname (40) are separate fields with different caps; TestoVisualizzato
        /// uses neither.
        /// </summary>
        [JsonPropertyAttribute("Name", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string Name { get; set; }
        
        [JsonPropertyAttribute("Ort", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Ort { get; set; }
        
        [JsonPropertyAttribute("PLZ", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
		public string PLZ { get; set; }
        
        [JsonPropertyAttribute("PLZPostfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string PLZPostfach { get; set; }
        
        /// <summary>
        /// The Porto members form one group of object references (Konto, Kostenart, Kostenstelle,
        /// Steuercode) and FW/SW amount pairs; the Zuschlag members further down repeat the same
        /// shape.
        /// </summary>
        [JsonPropertyAttribute("PortoErtragskonto", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Konto PortoErtragskonto { get; set; }
        
        /// <summary>
        /// PortoFW is the only nullable amount in the class: null means no value and the key is
        /// then left out when writing, whereas PortoSW and the PortoMWSt amounts are always written
        /// and keep 0 when the JSON holds null.
        /// </summary>
        [JsonPropertyAttribute("PortoFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double? PortoFW { get; set; }
        
        [JsonPropertyAttribute("PortoKostenart", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenart PortoKostenart { get; set; }
        
        [JsonPropertyAttribute("PortoKostenstelle", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenstelle PortoKostenstelle { get; set; }
        
        /// <summary>
        /// PortoMWStFW and PortoMWStSW are stored independently of PortoFW and PortoSW; nothing
        /// here recomputes one from another.
        /// </summary>
        [JsonPropertyAttribute("PortoMWStFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double PortoMWStFW { get; set; }
        
        [JsonPropertyAttribute("PortoMWStSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double PortoMWStSW { get; set; }
        
        [JsonPropertyAttribute("PortoSteuercode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode PortoSteuercode { get; set; }
        
        [JsonPropertyAttribute("PortoSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double PortoSW { get; set; }
        
        [JsonPropertyAttribute("Postfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string Postfach { get; set; }
        
        /// <summary>
        /// Belegdatum is a second date string next to Datum; unlike Datum, it has no DateTime
        /// wrapper in this class.
        /// </summary>
        [JsonPropertyAttribute("Belegdatum", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string Belegdatum { get; set; }
        
        /// <summary>
        /// Third address block, for the Rechnungsadress members: same fields and caps as the main
        /// block under a Rechnungsadress prefix, without counterparts of LieferadressEMail,
        /// LieferadressTelefon or Lieferart.
        /// </summary>
        [JsonPropertyAttribute("Rechnungsadresszeile1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Rechnungsadresszeile1 { get; set; }
        
        [JsonPropertyAttribute("Rechnungsadresszeile2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Rechnungsadresszeile2 { get; set; }
        
        [JsonPropertyAttribute("Rechnungsadresszeile3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Rechnungsadresszeile3 { get; set; }
        
        [JsonPropertyAttribute("Rechnungsadresszeile4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Rechnungsadresszeile4 { get; set; }
        
        [JsonPropertyAttribute("Rechnungsadresszeile5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Rechnungsadresszeile5 { get; set; }
        
        /// <summary>
        /// Object counterpart of the Rechnungsadress text fields, again kept apart from them.
        /// </summary>
        [JsonPropertyAttribute("Rechnungsadresse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Rechnungsadresse { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressAnrede", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string RechnungsadressAnrede { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressRegion", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Region RechnungsadressRegion { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressKontaktname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(80)]
		public string RechnungsadressKontaktname { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressKontakt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kontakt RechnungsadressKontakt { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressLand", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Land RechnungsadressLand { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressName", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string RechnungsadressName { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressOrt", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string RechnungsadressOrt { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressPLZ", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
		public string RechnungsadressPLZ { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressPLZPostfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string RechnungsadressPLZPostfach { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressPostfach", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string RechnungsadressPostfach { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressStrasse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string RechnungsadressStrasse { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressVorname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string RechnungsadressVorname { get; set; }
        
        /// <summary>
        /// Referenztext, up to 150 characters, forms the text after the colon in TestoVisualizzato.
        /// </summary>
        [JsonPropertyAttribute("Referenztext", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
		public string Referenztext { get; set; }
        
        [JsonPropertyAttribute("Sammelkonto", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Konto Sammelkonto { get; set; }
        
        /// <summary>
        /// Stapelrechnung holds a whole nested Dokument, so serializing or cloning this one also
        /// writes that document with all its members, lines and dictionary. If the chain of
        /// Stapelrechnung references leads back to an earlier instance, Newtonsoft.Json's default
        /// loop handling throws, and Clone writes with default settings.
        /// </summary>
        [JsonPropertyAttribute("Stapelrechnung", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Dokument Stapelrechnung { get; set; }
        
        /// <summary>
        /// The tax members come in families numbered 1 to 5 (SteuerFW, SteuerSW, Steuercode,
        /// SteuerInklusiv, SteuerMargen, Steuertext, SteuertotalFW, SteuertotalSW). The class has
        /// exactly five of each and no collection, so a sixth slot would need new members in every
        /// family.
        /// </summary>
        [JsonPropertyAttribute("SteuerFW1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerFW1 { get; set; }
        
        [JsonPropertyAttribute("SteuerFW2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerFW2 { get; set; }
        
        [JsonPropertyAttribute("SteuerFW3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerFW3 { get; set; }
        
        [JsonPropertyAttribute("SteuerFW4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerFW4 { get; set; }
        
        [JsonPropertyAttribute("SteuerFW5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerFW5 { get; set; }
        
        /// <summary>
        /// The Steuercode references are left out of the JSON when null, while the numeric members
        /// of the same slot are always written, so a slot can appear with amounts but no code.
        /// </summary>
        [JsonPropertyAttribute("Steuercode1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode1 { get; set; }
        
        [JsonPropertyAttribute("Steuercode2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode2 { get; set; }
        
        [JsonPropertyAttribute("Steuercode3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode3 { get; set; }
        
        [JsonPropertyAttribute("Steuercode4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode4 { get; set; }
        
        [JsonPropertyAttribute("Steuercode5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode Steuercode5 { get; set; }
        
        /// <summary>
        /// The SteuerInklusiv and SteuerMargen flags are always serialized and default to false; a
        /// JSON null leaves them false.
        /// </summary>
        [JsonPropertyAttribute("SteuerInklusiv1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerInklusiv1 { get; set; }
        
        [JsonPropertyAttribute("SteuerInklusiv2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerInklusiv2 { get; set; }
        
        [JsonPropertyAttribute("SteuerInklusiv3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerInklusiv3 { get; set; }
        
        [JsonPropertyAttribute("SteuerInklusiv4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerInklusiv4 { get; set; }
        
        [JsonPropertyAttribute("SteuerInklusiv5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerInklusiv5 { get; set; }
        
        [JsonPropertyAttribute("SteuerMargen1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerMargen1 { get; set; }
        
        [JsonPropertyAttribute("SteuerMargen2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerMargen2 { get; set; }
        
        [JsonPropertyAttribute("SteuerMargen3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerMargen3 { get; set; }
        
        [JsonPropertyAttribute("SteuerMargen4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerMargen4 { get; set; }
        
        [JsonPropertyAttribute("SteuerMargen5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public bool SteuerMargen5 { get; set; }
        
        [JsonPropertyAttribute("SteuerSW1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerSW1 { get; set; }
        
        [JsonPropertyAttribute("SteuerSW2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerSW2 { get; set; }
        
        [JsonPropertyAttribute("SteuerSW3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerSW3 { get; set; }
        
        [JsonPropertyAttribute("SteuerSW4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerSW4 { get; set; }
        
        [JsonPropertyAttribute("SteuerSW5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuerSW5 { get; set; }
        
        [JsonPropertyAttribute("Steuertext1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Steuertext1 { get; set; }
        
        [JsonPropertyAttribute("Steuertext2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Steuertext2 { get; set; }
        
        [JsonPropertyAttribute("Steuertext3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Steuertext3 { get; set; }
        
        [JsonPropertyAttribute("Steuertext4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Steuertext4 { get; set; }
        
        [JsonPropertyAttribute("Steuertext5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Steuertext5 { get; set; }
        
        /// <summary>
        /// Steuertotal amounts are stored separately from SteuerFW and SteuerSW; nothing here
        /// checks that they add up, nor that TotalsteuerFW and TotalsteuerSW equal their sum.
        /// </summary>
        [JsonPropertyAttribute("SteuertotalFW1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalFW1 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalFW2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalFW2 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalFW3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalFW3 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalFW4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalFW4 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalFW5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalFW5 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalSW1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalSW1 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalSW2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalSW2 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalSW3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalSW3 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalSW4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalSW4 { get; set; }
        
        [JsonPropertyAttribute("SteuertotalSW5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SteuertotalSW5 { get; set; }
        
        /// <summary>
        /// Strasse (70) and HausNr (16, declared near the end) are separate fields; nothing here
        /// splits or joins them.
        /// </summary>
        [JsonPropertyAttribute("Strasse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(70)]
		public string Strasse { get; set; }
        
        [JsonPropertyAttribute("SubtotaldifferenzFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SubtotaldifferenzFW { get; set; }
        
        [JsonPropertyAttribute("SubtotaldifferenzSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double SubtotaldifferenzSW { get; set; }
        
        [JsonPropertyAttribute("TotalEinkaufspreisFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalEinkaufspreisFW { get; set; }
        
        [JsonPropertyAttribute("TotalEinkaufspreisSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalEinkaufspreisSW { get; set; }
        
        /// <summary>
        /// Totals are plain stored values: adding, removing or changing items in Positionen leaves
        /// TotalFW, TotalSW and the other totals untouched, so they match the lines only if whoever
        /// edits the lines also writes them.
        /// </summary>
        [JsonPropertyAttribute("TotalFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalFW { get; set; }
        
        [JsonPropertyAttribute("Totalgewicht", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double Totalgewicht { get; set; }
        
        [JsonPropertyAttribute("TotalsteuerFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalsteuerFW { get; set; }
        
        [JsonPropertyAttribute("TotalsteuerSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalsteuerSW { get; set; }
        
        [JsonPropertyAttribute("TotalSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double TotalSW { get; set; }
        
        /// <summary>
        /// IhrZeichen and UnserZeichen are both capped at 50.
        /// </summary>
        [JsonPropertyAttribute("UnserZeichen", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
		public string UnserZeichen { get; set; }
        
        [JsonPropertyAttribute("Vertreter", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Vertreter Vertreter { get; set; }
        
        /// <summary>
        /// Verwaltungsadresse has no flat text fields alongside it, unlike the other three Adresse
        /// members.
        /// </summary>
        [JsonPropertyAttribute("Verwaltungsadresse", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Adresse Verwaltungsadresse { get; set; }
        
        [JsonPropertyAttribute("Vorname", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
		public string Vorname { get; set; }
        
        /// <summary>
        /// Zahlungen, Vorauszahlungen and Positionen are ICollection members: a null collection is
        /// left out of the JSON and read back as null, while Newtonsoft.Json fills an
        /// interface-typed collection with a List when reading, so Add and Remove work on
        /// deserialized instances.
        /// </summary>
        [JsonPropertyAttribute("Zahlungen", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Zahlung> Zahlungen { get; set; }
        
        [JsonPropertyAttribute("Vorauszahlungen", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Vorauszahlung> Vorauszahlungen { get; set; }
        
        [JsonPropertyAttribute("Waehrung", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Waehrung Waehrung { get; set; }
        
        /// <summary>
        /// The Zuschlag members repeat the Porto shape: a ZuschlagOBJ reference, account, cost
        /// objects, tax code and FW/SW amounts, except that ZuschlagFW is a plain double and so is
        /// always written.
        /// </summary>
        [JsonPropertyAttribute("Zuschlag", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ZuschlagOBJ Zuschlag { get; set; }
        
        [JsonPropertyAttribute("ZuschlagErtragskonto", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Konto ZuschlagErtragskonto { get; set; }
        
        [JsonPropertyAttribute("ZuschlagFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double ZuschlagFW { get; set; }
        
        [JsonPropertyAttribute("ZuschlagKostenart", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenart ZuschlagKostenart { get; set; }
        
        [JsonPropertyAttribute("ZuschlagKostenstelle", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Kostenstelle ZuschlagKostenstelle { get; set; }
        
        [JsonPropertyAttribute("ZuschlagMWStFW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double ZuschlagMWStFW { get; set; }
        
        [JsonPropertyAttribute("ZuschlagMWStSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double ZuschlagMWStSW { get; set; }
        
        [JsonPropertyAttribute("ZuschlagSteuercode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Steuercode ZuschlagSteuercode { get; set; }
        
        [JsonPropertyAttribute("ZuschlagSW", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public double ZuschlagSW { get; set; }
        
        [JsonPropertyAttribute("Sprache", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public Sprache Sprache { get; set; }
        
        /// <summary>
        /// Read by the line filters and packaging methods in the helpers part, which dereference
        /// the Artikel of each line.
        /// </summary>
        [JsonPropertyAttribute("Positionen", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Position> Positionen { get; set; }
        
        /// <summary>
        /// ErstelltAm and GeaendertAm are date strings without DateTime wrappers; ErstelltVon and
        /// GeaendertVon are plain strings with no length cap.
        /// </summary>
        [JsonPropertyAttribute("ErstelltAm", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltAm { get; set; }
        
        [JsonPropertyAttribute("ErstelltVon", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string ErstelltVon { get; set; }
        
        [JsonPropertyAttribute("GeaendertAm", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertAm { get; set; }
        
        [JsonPropertyAttribute("GeaendertVon", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string GeaendertVon { get; set; }
        
        /// <summary>
        /// Custom fields keyed by name. The helper properties index it directly, so a missing key
        /// or a null dictionary throws in getters that have no try/catch;
        /// GARSARIA_CheckAndAddZUS_Ordine seeds the expected keys.
        /// </summary>
        [JsonPropertyAttribute("Zusatzfelder", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public IDictionary<string, object> Zusatzfelder { get; set; }
        
        /// <summary>
        /// Buchungstext shares Referenztext's cap of 150.
        /// </summary>
        [JsonPropertyAttribute("Buchungstext", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(150)]
		public string Buchungstext { get; set; }
        
        /// <summary>
        /// HausNr, LieferadressHausNr and RechnungsadressHausNr are each capped at 16.
        /// </summary>
        [JsonPropertyAttribute("HausNr", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(16)]
		public string HausNr { get; set; }
        
        [JsonPropertyAttribute("LieferadressHausNr", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(16)]
		public string LieferadressHausNr { get; set; }
        
        [JsonPropertyAttribute("RechnungsadressHausNr", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(16)]
		public string RechnungsadressHausNr { get; set; }
        
        /// <summary>
        /// TransaktionsId is text up to 100 characters; nothing here generates or checks it.
        /// </summary>
        [JsonPropertyAttribute("TransaktionsId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
		public string TransaktionsId { get; set; }	
    }
}

namespace Velvoto.Models
{
    public partial class Dokument
    {
        /// <summary>
        /// Display text assembled from the type label, number, date string and Referenztext. It is
        /// JsonIgnore, so it is never written or read, and Browsable(false) hides it from property
        /// grids and other System.ComponentModel-based designers.
        /// </summary>
        [JsonIgnore()]
        [System.ComponentModel.Browsable(false)]
        public string TestoVisualizzato
        {
            get
            {
                // Null parts render as empty text in the interpolation. With Dokumenttyp null,
                // DokumentNr 12, Datum null and Referenztext "A", the result is " 12  : A", with a
                // leading space and two spaces before the colon.
                return $"{Dokumenttyp?.Bezeichnung} {DokumentNr} {Datum} : {Referenztext}";
            }

        }
        /// <summary>
        /// Recomputed on every read from Dokumenttyp and never serialized.
        /// </summary>
        [JsonIgnore()]
        public string TipoDocumento
        {
            get
            {
                // Empty when Dokumenttyp is absent, as in TestoVisualizzato.
                return Dokumenttyp?.Bezeichnung ?? "";
            }

        }

        /// <summary>
        /// DateTime view of Datum. Only Datum travels through JSON and Clone, so this value
        /// survives a round trip only as far as the two Converters calls reproduce it.
        /// </summary>
        [JsonIgnore()]
        public DateTime? Data
        {
            get
            {
                // Parsing happens on each read and nothing is cached, so a change to Datum shows
                // up here at once.
                return Converters.VelvotoStringToDateTime(Datum);
            }

            set
            {
                // Writes the formatted text back into Datum, passing true;
                // GARSARIA_DataTermineConsegna passes false for Liefertermin.
                Datum = Converters.DateTimeToVelvotoString(value, true);
            }
            
        }

        /// <summary>
        /// JsonIgnore like Data: only the Liefertermin string is serialized and copied by Clone.
        /// </summary>
        [JsonIgnore()]
        public DateTime? GARSARIA_DataTermineConsegna
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Liefertermin);
            }

            set
            {
                Liefertermin = Converters.DateTimeToVelvotoString(value, false);
            }

        }



    }
}
