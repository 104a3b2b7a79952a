/*
 * Carries one position as a plain data object that Json.NET reads and writes, with no methods and
 * no checks between its fields. Every property has a JsonProperty attribute whose key equals the
 * property name, is not required on input, and is left out on output only when its value is null.
 * Nested records such as Artikel, Auftrag, Waehrung and Wareneingangsliste are serialized as
 * nested JSON objects, and Lagerbewegungen as an array of Lagerbewegung2. Amounts, prices and
 * quantities are kept side by side as sent, so nothing here recomputes totals or converts
 * currencies.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Position2
    {
        /// <summary>
        /// The JSON key is the string in the attribute, not the property name, so renaming the
        /// property alone keeps the wire format while editing the string changes it. As an int with
        /// NullValueHandling.Ignore, a missing or null BestellpositionNr reads as 0 and is always
        /// written, so 0 and absent cannot be told apart.
        /// </summary>
        [JsonProperty("BestellpositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int BestellpositionNr { get; set; }

        [JsonProperty("PositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }

        /// <summary>
        /// Reference-typed properties like Artikel are skipped entirely on output when null; on
        /// input a JSON null is ignored rather than assigned, so a new instance keeps null.
        /// </summary>
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// StringLength(50) is a DataAnnotations rule that Json.NET does not check; a longer string
        /// is accepted and serialized unchanged, and the limit only applies where validation is run
        /// on the object.
        /// </summary>
        [JsonProperty("ArtikelLieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string ArtikelLieferant { get; set; }

        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        /// <summary>
        /// Menge and the other doubles are stored exactly as received; no code here relates Menge
        /// to MengeGeliefert, MengeVerr or Vertragsanzahl, so keeping them consistent is up to the
        /// caller.
        /// </summary>
        [JsonProperty("Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }

        [JsonProperty("Bestelltyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Bestelltyp Bestelltyp { get; set; }

        /// <summary>
        /// The five description fields each carry the same 100-character limit and are independent
        /// of each other; a null one is omitted from output rather than written as an empty string.
        /// </summary>
        [JsonProperty("Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1 { get; set; }

        [JsonProperty("Bezeichnung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung2 { get; set; }

        [JsonProperty("Bezeichnung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung3 { get; set; }

        [JsonProperty("Bezeichnung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung4 { get; set; }

        [JsonProperty("Bezeichnung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung5 { get; set; }

        /// <summary>
        /// Json.NET matches Dim1, Dim2 and Dim3 by their keys, so their scattered position in the
        /// class does not affect reading.
        /// </summary>
        [JsonProperty("Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }

        [JsonProperty("Dokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        [JsonProperty("EinheitLager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager { get; set; }

        [JsonProperty("EinheitRechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitRechnung { get; set; }

        [JsonProperty("EtikettenDruckmenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double EtikettenDruckmenge { get; set; }

        [JsonProperty("MengeGeliefert", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeGeliefert { get; set; }

        [JsonProperty("Gewicht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }

        [JsonProperty("GtinStufe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }

        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs { get; set; }

        [JsonProperty("Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }

        [JsonProperty("MengeVerr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerr { get; set; }

        /// <summary>
        /// Each note is kept as a plain and an RTF variant in two separate strings with no length
        /// limit; nothing here keeps the two in sync.
        /// </summary>
        [JsonProperty("NotizenExtern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizenExtern { get; set; }

        [JsonProperty("NotizenExternRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizenExternRTF { get; set; }

        [JsonProperty("NotizenIntern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizenIntern { get; set; }

        [JsonProperty("NotizenInternRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotizenInternRTF { get; set; }

        /// <summary>
        /// Bools have no null state, so PositionEnde is always written, and false on output may
        /// mean either false or a value that never arrived.
        /// </summary>
        [JsonProperty("PositionEnde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool PositionEnde { get; set; }

        [JsonProperty("Positionstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Positionstyp { get; set; }

        [JsonProperty("Preisdefinition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Preisdefinition { get; set; }

        /// <summary>
        /// PreisFW and PreisSW, like TotalFW and TotalSW further down, are independent fields: no
        /// code multiplies by Kurs, applies Rabatt1 or Rabatt2, or sums into a total.
        /// </summary>
        [JsonProperty("PreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisFW { get; set; }

        [JsonProperty("PreisSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisSW { get; set; }

        [JsonProperty("Rabatt1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt1 { get; set; }

        [JsonProperty("Rabatt2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt2 { get; set; }

        [JsonProperty("RestErledigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool RestErledigt { get; set; }

        [JsonProperty("RueckstandsNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int RueckstandsNr { get; set; }

        [JsonProperty("Vertragsanzahl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Vertragsanzahl { get; set; }

        [JsonProperty("Rahmenvertrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rahmenvertrag Rahmenvertrag { get; set; }

        [JsonProperty("RahmenvertragPositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int RahmenvertragPositionNr { get; set; }

        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }

        [JsonProperty("Stuecklistenkopf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Stuecklistenkopf { get; set; }

        [JsonProperty("Tara", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Tara { get; set; }

        /// <summary>
        /// Termin and the confirmed date below are typed as string, so this class neither parses
        /// nor validates them as dates.
        /// </summary>
        [JsonProperty("Termin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }

        [JsonProperty("TerminBestaetigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TerminBestaetigt { get; set; }

        /// <summary>
        /// TerminWoche is limited to 8 characters by annotation only; as with the other
        /// StringLength rules, longer text passes through Json.NET unchanged.
        /// </summary>
        [JsonProperty("TerminWoche", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(8)]
        public string TerminWoche { get; set; }

        [JsonProperty("Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }

        [JsonProperty("TotalFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalFW { get; set; }

        [JsonProperty("TotalSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalSW { get; set; }

        [JsonProperty("Verhaeltnis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verhaeltnis { get; set; }

        [JsonProperty("Verpackungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verpackungen { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty("WareneingangslisteLieferung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double WareneingangslisteLieferung { get; set; }

        [JsonProperty("Wareneingangsliste", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Wareneingangsliste Wareneingangsliste { get; set; }

        [JsonProperty("WareneingangslisteRestErledigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool WareneingangslisteRestErledigt { get; set; }

        [JsonProperty("TerminWocheBestaetigt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(8)]
        public string TerminWocheBestaetigt { get; set; }

        /// <summary>
        /// On input Json.NET fills this interface with a concrete collection it creates; on output
        /// a null collection is left out, while an empty one is written as an empty array.
        /// </summary>
        [JsonProperty("Lagerbewegungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lagerbewegung2> Lagerbewegungen { get; set; }

        /// <summary>
        /// The audit values ErstelltAm to GeaendertVon are plain strings with no length limit and
        /// are sent back on output just like the business fields.
        /// </summary>
        [JsonProperty("ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        [JsonProperty("ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        [JsonProperty("GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        [JsonProperty("GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }

        /// <summary>
        /// Zusatzfelder takes any extra key/value pairs; Json.NET stores JSON integers as long,
        /// decimals as double and nested objects or arrays as JObject or JArray, so callers must
        /// cast each value by its actual runtime type.
        /// </summary>
        [JsonProperty("Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }
    }
}
