/*
 * Holds one article record as a plain data carrier that Json.NET reads and writes; the class has
 * no behaviour of its own. Every property is bound to a JSON key spelled exactly like the
 * property, so renaming a C# property keeps the old wire name unless the attribute string is
 * changed as well. String and entity-typed members are left out of the output while null. Bool,
 * double and Int32 members are always written, so a freshly constructed article still emits zeros
 * and false for all of them. Related records such as currency, units, tax codes, accounts and
 * storage places travel as nested objects of their own entity types.
 */
using Newtonsoft.Json;
using System;

namespace Velvoto.Models
{
    /// <summary>
    /// Derives from BaseEntity, so a serialized article can also carry that base type's public
    /// members next to the keys declared here.
    /// </summary>
    public class LagArtikelEntity : BaseEntity
    {
        /// <summary>
        /// Kept as text, so leading zeros or letters pass through unchanged; when null, the
        /// ArtikelNr key is omitted entirely rather than written as null.
        /// </summary>
        [JsonProperty("ArtikelNr", NullValueHandling = NullValueHandling.Ignore)]
        public String ArtikelNr { get; set; }

        /// <summary>
        /// Bezeichnung1 to Bezeichnung5 are five independent text slots. Each is dropped from the
        /// output on its own when null, so an object may carry any subset, for example only
        /// Bezeichnung1 and Bezeichnung3.
        /// </summary>
        [JsonProperty("Bezeichnung1", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung1 { get; set; }

        [JsonProperty("Bezeichnung2", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung2 { get; set; }

        [JsonProperty("Bezeichnung3", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung3 { get; set; }

        [JsonProperty("Bezeichnung4", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung4 { get; set; }

        [JsonProperty("Bezeichnung5", NullValueHandling = NullValueHandling.Ignore)]
        public String Bezeichnung5 { get; set; }

        /// <summary>
        /// Only a flag carried with the record; nothing in this class removes or hides the article.
        /// As a bool it is always serialized, as false when never set.
        /// </summary>
        [JsonProperty("Geloescht", NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// Serialized as a nested ProWaehrungEntity object. A null reference drops the Waehrung
        /// key, and a JSON null on input is skipped, so the property keeps whatever value it
        /// already had.
        /// </summary>
        [JsonProperty("Waehrung", NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity Waehrung { get; set; }

        [JsonProperty("EinheitLager", NullValueHandling = NullValueHandling.Ignore)]
        public ProEinheitEntity EinheitLager { get; set; }

        [JsonProperty("EinheitRechnung", NullValueHandling = NullValueHandling.Ignore)]
        public ProEinheitEntity EinheitRechnung { get; set; }

        /// <summary>
        /// Dim1 to Dim3 are plain doubles with no unit attached here. A missing or null value in
        /// incoming JSON leaves 0, which cannot be told apart from an explicit 0.
        /// </summary>
        [JsonProperty("Dim1", NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }

        [JsonProperty("Dim2", NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }

        [JsonProperty("Dim3", NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }

        /// <summary>
        /// Five numbered price slots held as double, so an amount such as 19.90 is stored in binary
        /// floating point and need not be an exact decimal. The class does not tie a slot to the
        /// Steuercode, Faktor or Basispreis of the same number.
        /// </summary>
        [JsonProperty("Verkaufspreis1", NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis1 { get; set; }

        [JsonProperty("Verkaufspreis2", NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis2 { get; set; }

        [JsonProperty("Verkaufspreis3", NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis3 { get; set; }

        [JsonProperty("Verkaufspreis4", NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis4 { get; set; }

        [JsonProperty("Verkaufspreis5", NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis5 { get; set; }

        /// <summary>
        /// The unnumbered Steuercode and Steuercode1 to Steuercode5 are six separate references.
        /// Any of them may be null and is then left out of the JSON independently of the others.
        /// </summary>
        [JsonProperty("Steuercode", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode { get; set; }

        [JsonProperty("Steuercode1", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode1 { get; set; }

        [JsonProperty("Steuercode2", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode2 { get; set; }

        [JsonProperty("Steuercode3", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode3 { get; set; }

        [JsonProperty("Steuercode4", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode4 { get; set; }

        [JsonProperty("Steuercode5", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity Steuercode5 { get; set; }

        /// <summary>
        /// Ertragskonto, Aufwandskonto and Bestandeskonto share the FibKontoEntity type. With
        /// Json.NET's default settings, one account object assigned to several of them is written
        /// out in full under each key.
        /// </summary>
        [JsonProperty("Ertragskonto", NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Ertragskonto { get; set; }

        [JsonProperty("Kostenstelle", NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity Kostenstelle { get; set; }

        [JsonProperty("Kostenart", NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity Kostenart { get; set; }

        [JsonProperty("KeinRabatt", NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinRabatt { get; set; }

        [JsonProperty("Barcode", NullValueHandling = NullValueHandling.Ignore)]
        public String Barcode { get; set; }

        /// <summary>
        /// Lagerort and Lagerplatz are independent references; nothing here checks that the
        /// Lagerplatz belongs to the Lagerort.
        /// </summary>
        [JsonProperty("Lagerort", NullValueHandling = NullValueHandling.Ignore)]
        public LagLagerortEntity Lagerort { get; set; }

        [JsonProperty("Lagerplatz", NullValueHandling = NullValueHandling.Ignore)]
        public LagLagerplatzEntity Lagerplatz { get; set; }

        /// <summary>
        /// ChargeVerwenden and SerieNrVerwenden are plain bools, and both may be true at once
        /// because the class enforces no exclusivity.
        /// </summary>
        [JsonProperty("ChargeVerwenden", NullValueHandling = NullValueHandling.Ignore)]
        public bool ChargeVerwenden { get; set; }

        [JsonProperty("SerieNrVerwenden", NullValueHandling = NullValueHandling.Ignore)]
        public bool SerieNrVerwenden { get; set; }

        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public ProAuftragEntity Auftrag { get; set; }

        [JsonProperty("Aufwandskonto", NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Aufwandskonto { get; set; }

        [JsonProperty("BasisInstallieren", NullValueHandling = NullValueHandling.Ignore)]
        public bool BasisInstallieren { get; set; }

        [JsonProperty("BasisNurEinmalInstallieren", NullValueHandling = NullValueHandling.Ignore)]
        public bool BasisNurEinmalInstallieren { get; set; }

        [JsonProperty("Bestandeskonto", NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity Bestandeskonto { get; set; }

        [JsonProperty("Bestellpunkt", NullValueHandling = NullValueHandling.Ignore)]
        public double Bestellpunkt { get; set; }

        [JsonProperty("Bestellrhythmus", NullValueHandling = NullValueHandling.Ignore)]
        public double Bestellrhythmus { get; set; }

        /// <summary>
        /// Int32, unlike the surrounding double quantities, so only whole numbers fit; this class
        /// defines no meaning for its values.
        /// </summary>
        [JsonProperty("Bestellvorschlag", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Bestellvorschlag { get; set; }

        /// <summary>
        /// BasispreisProzentsatzBewertung is an Int32, while ProzentsatzBewertung below is a
        /// double, so only the latter can hold fractions such as 12.5.
        /// </summary>
        [JsonProperty("BasispreisProzentsatzBewertung", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 BasispreisProzentsatzBewertung { get; set; }

        [JsonProperty("Bewertungspreis", NullValueHandling = NullValueHandling.Ignore)]
        public double Bewertungspreis { get; set; }

        [JsonProperty("ProzentsatzBewertung", NullValueHandling = NullValueHandling.Ignore)]
        public double ProzentsatzBewertung { get; set; }

        /// <summary>
        /// Held as text alongside Barcode; neither value is checked for length or check digit in
        /// this class.
        /// </summary>
        [JsonProperty("GTIN", NullValueHandling = NullValueHandling.Ignore)]
        public String GTIN { get; set; }

        /// <summary>
        /// The Von and Bis bounds are strings, not DateTime values, so their format is whatever the
        /// JSON supplies. Nothing here ensures Von precedes Bis, and either one may be null and
        /// then omitted.
        /// </summary>
        [JsonProperty("GueltigVonEinkauf", NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigVonEinkauf { get; set; }

        [JsonProperty("GueltigBisEinkauf", NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigBisEinkauf { get; set; }

        [JsonProperty("Einkaufspreis", NullValueHandling = NullValueHandling.Ignore)]
        public double Einkaufspreis { get; set; }

        [JsonProperty("SteuercodeEinkauf", NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity SteuercodeEinkauf { get; set; }

        [JsonProperty("Einstandspreis", NullValueHandling = NullValueHandling.Ignore)]
        public double Einstandspreis { get; set; }

        /// <summary>
        /// Refers to another LagArtikelEntity, so articles can nest to any depth in the JSON: A
        /// with Ersatzartikel B, which has Ersatzartikel C. If the chain leads back to an article
        /// that is already being written, Json.NET's default loop handling throws during
        /// serialization.
        /// </summary>
        [JsonProperty("Ersatzartikel", NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikelEntity Ersatzartikel { get; set; }

        /// <summary>
        /// Faktor1 to Faktor5 and FaktorBewertung each have a matching Fixiert bool below. That
        /// pairing exists only in the names, because no code in this class reads either value.
        /// </summary>
        [JsonProperty("Faktor1", NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor1 { get; set; }

        [JsonProperty("Faktor2", NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor2 { get; set; }

        [JsonProperty("Faktor3", NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor3 { get; set; }

        [JsonProperty("Faktor4", NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor4 { get; set; }

        [JsonProperty("Faktor5", NullValueHandling = NullValueHandling.Ignore)]
        public double Faktor5 { get; set; }

        [JsonProperty("FaktorBewertung", NullValueHandling = NullValueHandling.Ignore)]
        public double FaktorBewertung { get; set; }

        [JsonProperty("Faktor1Fixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool Faktor1Fixiert { get; set; }

        [JsonProperty("Faktor2Fixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool Faktor2Fixiert { get; set; }

        [JsonProperty("Faktor3Fixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool Faktor3Fixiert { get; set; }

        [JsonProperty("Faktor4Fixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool Faktor4Fixiert { get; set; }

        [JsonProperty("Faktor5Fixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool Faktor5Fixiert { get; set; }

        [JsonProperty("FaktorBewertungFixiert", NullValueHandling = NullValueHandling.Ignore)]
        public bool FaktorBewertungFixiert { get; set; }

        /// <summary>
        /// A whole number whose unit is not defined by this class.
        /// </summary>
        [JsonProperty("Garantie", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Garantie { get; set; }

        [JsonProperty("Gebindeeinheit", NullValueHandling = NullValueHandling.Ignore)]
        public ProEinheitEntity Gebindeeinheit { get; set; }

        /// <summary>
        /// Gewicht and the Tara value further down are separate doubles; no net or gross weight is
        /// derived from them here.
        /// </summary>
        [JsonProperty("Gewicht", NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }

        [JsonProperty("Artikelgruppe", NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikelgruppeEntity Artikelgruppe { get; set; }

        [JsonProperty("Hersteller", NullValueHandling = NullValueHandling.Ignore)]
        public LagHerstellerEntity Hersteller { get; set; }

        /// <summary>
        /// These flags are phrased as negatives, so their default false, which also results from a
        /// missing or null key, means the "Kein" condition does not apply.
        /// </summary>
        [JsonProperty("KeinBestand", NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinBestand { get; set; }

        [JsonProperty("KeinKassenverkauf", NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinKassenverkauf { get; set; }

        [JsonProperty("Artikelklasse", NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikelklasseEntity Artikelklasse { get; set; }

        [JsonProperty("Lagerartikel", NullValueHandling = NullValueHandling.Ignore)]
        public bool Lagerartikel { get; set; }

        [JsonProperty("LetzterEinkaufspreis", NullValueHandling = NullValueHandling.Ignore)]
        public double LetzterEinkaufspreis { get; set; }

        /// <summary>
        /// No ordering is enforced, so Minimalbestand 50 with Maximalbestand 10 is accepted as
        /// given; the same holds for Mindestbestellmenge and Optimalbestellmenge.
        /// </summary>
        [JsonProperty("Minimalbestand", NullValueHandling = NullValueHandling.Ignore)]
        public double Minimalbestand { get; set; }

        [JsonProperty("Maximalbestand", NullValueHandling = NullValueHandling.Ignore)]
        public double Maximalbestand { get; set; }

        [JsonProperty("Mindestbestellmenge", NullValueHandling = NullValueHandling.Ignore)]
        public double Mindestbestellmenge { get; set; }

        [JsonProperty("Negativbestand", NullValueHandling = NullValueHandling.Ignore)]
        public bool Negativbestand { get; set; }

        [JsonProperty("Optimalbestellmenge", NullValueHandling = NullValueHandling.Ignore)]
        public double Optimalbestellmenge { get; set; }

        /// <summary>
        /// Packungseinheit is a double, and MitPackungseinheitRechnen is a separate bool; this
        /// class performs no rounding to the package size.
        /// </summary>
        [JsonProperty("Packungseinheit", NullValueHandling = NullValueHandling.Ignore)]
        public double Packungseinheit { get; set; }

        [JsonProperty("MitPackungseinheitRechnen", NullValueHandling = NullValueHandling.Ignore)]
        public bool MitPackungseinheitRechnen { get; set; }

        [JsonProperty("PreisAufAnfrageWebshop", NullValueHandling = NullValueHandling.Ignore)]
        public bool PreisAufAnfrageWebshop { get; set; }

        /// <summary>
        /// Nested LagSammelartikelEntity reference, omitted while null like every other
        /// entity-typed member.
        /// </summary>
        [JsonProperty("Sammelartikel", NullValueHandling = NullValueHandling.Ignore)]
        public LagSammelartikelEntity Sammelartikel { get; set; }

        [JsonProperty("Webshop", NullValueHandling = NullValueHandling.Ignore)]
        public bool Webshop { get; set; }

        [JsonProperty("AktionWebshop", NullValueHandling = NullValueHandling.Ignore)]
        public bool AktionWebshop { get; set; }

        [JsonProperty("WebshopbildErstellt", NullValueHandling = NullValueHandling.Ignore)]
        public bool WebshopbildErstellt { get; set; }

        /// <summary>
        /// Int32, so it holds whole numbers only and defaults to 0 when absent from the JSON.
        /// </summary>
        [JsonProperty("Sicherheitstage", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Sicherheitstage { get; set; }

        /// <summary>
        /// The four Stueckliste flags are independent bools. Combinations such as
        /// IstStuecklistenkopf false with StuecklisteAufloesen true are not rejected here.
        /// </summary>
        [JsonProperty("StuecklisteAufloesen", NullValueHandling = NullValueHandling.Ignore)]
        public bool StuecklisteAufloesen { get; set; }

        [JsonProperty("StuecklisteBuendeln", NullValueHandling = NullValueHandling.Ignore)]
        public bool StuecklisteBuendeln { get; set; }

        [JsonProperty("IstStuecklistenkopf", NullValueHandling = NullValueHandling.Ignore)]
        public bool IstStuecklistenkopf { get; set; }

        [JsonProperty("StuecklistenpreiseBerechnen", NullValueHandling = NullValueHandling.Ignore)]
        public bool StuecklistenpreiseBerechnen { get; set; }

        [JsonProperty("Tara", NullValueHandling = NullValueHandling.Ignore)]
        public double Tara { get; set; }

        [JsonProperty("Artikeluntergruppe", NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikeluntergruppeEntity Artikeluntergruppe { get; set; }

        [JsonProperty("GueltigVonVerkauf", NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigVonVerkauf { get; set; }

        [JsonProperty("GueltigBisVerkauf", NullValueHandling = NullValueHandling.Ignore)]
        public String GueltigBisVerkauf { get; set; }

        [JsonProperty("Verpackung", NullValueHandling = NullValueHandling.Ignore)]
        public LagVerpackungEntity Verpackung { get; set; }

        /// <summary>
        /// Basispreis1 to Basispreis5 and BasispreisBewertung are Int32, unlike the double
        /// Verkaufspreis slots, so they hold whole numbers only.
        /// </summary>
        [JsonProperty("Basispreis1", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Basispreis1 { get; set; }

        [JsonProperty("Basispreis2", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Basispreis2 { get; set; }

        [JsonProperty("Basispreis3", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Basispreis3 { get; set; }

        [JsonProperty("Basispreis4", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Basispreis4 { get; set; }

        [JsonProperty("Basispreis5", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Basispreis5 { get; set; }

        [JsonProperty("BasispreisBewertung", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 BasispreisBewertung { get; set; }

        /// <summary>
        /// Int32, so it is always serialized and written as 0 when unset.
        /// </summary>
        [JsonProperty("Wiederbeschaffung", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 Wiederbeschaffung { get; set; }
    }
}
