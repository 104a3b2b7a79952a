/*
 * Holds one position of a document as a plain Json.NET data model with no logic, only
 * auto-properties that a serializer or caller fills and reads. Every property has the same
 * JsonProperty setting. No key is required when reading JSON, and a missing key leaves the
 * property at its default. Null references are left out when writing and skipped when reading.
 * Value-type properties such as int, double and bool cannot be null, so that setting never drops
 * them, and they are written even as 0 or false. The StringLength limits are DataAnnotations
 * checks that apply only when a validator is run, not during deserialization.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Velvoto.Models
{
    /// <summary>
    /// Links to related models by object reference (Dokument, Artikel, Auftrag and others) rather
    /// than by key. A position read from JSON therefore carries only what the sender nested into
    /// it, and each reference stays null when its key is absent.
    /// </summary>
    public class Dokumentposition
    {
        /// <summary>
        /// Like every int here, this reads as 0 when the key is missing, so a real 0 cannot be told
        /// apart from an absent number.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DokumentpositionNr { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }
        /// <summary>
        /// Reference to the document this position belongs to; when it is null the key is omitted
        /// from the output.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }
        /// <summary>
        /// Bezeichnung1 through Bezeichnung5 are each limited to 100 characters by validation. A
        /// 101-character value still deserializes and fails only when validated.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung2 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung3 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung4 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung5 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bild { get; set; }
        /// <summary>
        /// Dim1, Dim2 and Dim3 are declared apart from each other, but all are plain doubles that
        /// default to 0.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }
        /// <summary>
        /// A null collection is omitted from the output, while an empty one is written as an empty
        /// array. A reader can only tell the two apart if the writer kept that difference.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lagerbewegung> Lagerbewegungen { get; set; }
        /// <summary>
        /// Kept as a string, so no date or time format is parsed or checked by this class; the same
        /// holds for Liefertermin, ErstelltAm and GeaendertAm.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Eingangsstempel { get; set; }
        /// <summary>
        /// Lagereinheit and Rechnungseinheit are two separate Einheit references, and nothing here
        /// converts quantities from one unit to the other.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit Lagereinheit { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit Rechnungseinheit { get; set; }
        /// <summary>
        /// FW and SW amounts come in pairs (purchase price, price, tax, totals), each a separate
        /// double. This class neither computes one from the other nor keeps them consistent.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double EinkaufspreisFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double EinkaufspreisSW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gebinde { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }
        /// <summary>
        /// Limited to 50 characters, checked only when validated.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Gutschein Gutschein { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Inhalt { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstOption { get; set; }
        /// <summary>
        /// Limited to 35 characters, and Kundenbestellposition below to 6, both checked only when
        /// validated. Because the position is text, leading zeros such as "000010" are kept.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(35)]
        public string Kundenbestellnummer { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(6)]
        public string Kundenbestellposition { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lagerpreis { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Lieferant { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Liefertermin { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Marge { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeOptional { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerr { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerrOptional { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Occasionsobjekt OccasionsObjektVerkauf { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Occasionsobjekt OccasionsObjektAnkauf { get; set; }
        /// <summary>
        /// Limited to 100 characters. It is a string separate from the two Occasionsobjekt
        /// references, and nothing here ties it to either of them.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string OccasionsObjektSerienummer { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtAnzeigen { get; set; }
        /// <summary>
        /// Each note exists as plain text and as an RTF string. These are independent properties,
        /// and nothing keeps the two forms in sync.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExterneNotizen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExterneNotizenRTF { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InterneNotizen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InterneNotizenRTF { get; set; }
        /// <summary>
        /// Optional, IstOption and the Optional-suffixed quantity, price and total fields are
        /// independent values, and no rule here sets one from another.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Optional { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Positionsart Positionsart { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Installation> Kundeninstallationen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Positionstyp { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Preisdefinition { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreisdefinitionOptional { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreisdefinitionZusatzartikel { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisSW { get; set; }
        /// <summary>
        /// This is the only nullable value type in the class. When it is null its key is left out,
        /// while RabattFW at 0 is still written, for example {"RabattFW":0} with no RabattProzent
        /// key.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RabattProzent { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RabattFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rapport Rapport { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AutomatischRechnenVon { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Rekapitulation { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RueckstandMenge { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Leistungsverwaltungstyp { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerSW { get; set; }
        /// <summary>
        /// A second Artikel reference, independent of Artikel above; either may be null, and they
        /// may point to the same or different objects.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Stuecklistenkopf { get; set; }
        /// <summary>
        /// A null list is omitted from the output, while an empty one is written as [].
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> Subtotalbezeichnungen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalInklusivFW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalInklusivSW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalOptional { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalSW { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verpackungen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Vertreter Vertreter { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Zusatzartikelreferenz { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Rechnen { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool GesamtrabattVerbuchungAufteilen { get; set; }
        /// <summary>
        /// The creation and change fields are plain strings that nothing in this class fills
        /// automatically.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
        /// <summary>
        /// Holds extra fields keyed by name. Json.NET reads object-typed values as primitives for
        /// scalars and as JObject or JArray for nested JSON, so callers must handle those types.
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder  { get; set; }
    }
}
