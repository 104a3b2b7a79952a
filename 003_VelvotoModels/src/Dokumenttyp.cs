/*
 * Describes a document type as a Newtonsoft.Json data object. It holds mostly flags and short
 * texts, plus references to other model objects (Aufgabe, Belegart, Buchungsart, Konto, TextObj)
 * that travel inside the JSON as nested objects. Each property maps to a JSON key of the same name
 * and is optional on read. A property is left out on write only when it is null, so the bool and
 * int members are always written. The StringLength limits are DataAnnotations metadata and take
 * effect only where validation is run, not during serialization.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    /// <summary>
    /// Derives from DefaulModel, so any members declared there are serialized together with these.
    /// A JSON null for one of the bool or int members here is skipped under
    /// NullValueHandling.Ignore, so the member keeps false or 0 instead of causing a conversion
    /// error.
    /// </summary>
    public class Dokumenttyp : DefaulModel
    {
        /// <summary>
        /// DokumenttypNr is a text key of at most 10 characters, not a number, so letters and
        /// leading zeros are kept exactly as sent.
        /// </summary>
        [JsonProperty("DokumenttypNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(10)]
        public string DokumenttypNr { get; set; }

        [JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// A missing Inaktiv key leaves false. False is still written on output, because only nulls
        /// are ignored.
        /// </summary>
        [JsonProperty("Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }

        [JsonProperty("ArtikeldokumenteDrucken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ArtikeldokumenteDrucken { get; set; }

        /// <summary>
        /// Aktivitaet is a nested Aufgabe object: when it is null the whole key is omitted, and
        /// when it is present it is read and written by the JSON mapping of Aufgabe.
        /// </summary>
        [JsonProperty("Aktivitaet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe Aktivitaet { get; set; }

        [JsonProperty("AuftragEroeffnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AuftragEroeffnen { get; set; }

        [JsonProperty("AutomatischInstallieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AutomatischInstallieren { get; set; }

        [JsonProperty("AutomatischReservieren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AutomatischReservieren { get; set; }

        [JsonProperty("AutomatischZahlen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AutomatischZahlen { get; set; }

        [JsonProperty("Belegart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }

        /// <summary>
        /// Buchungsart and BuchungsartZahlung share a type but map to separate keys. A payload may
        /// set either one without the other, and neither value is derived from the other here.
        /// </summary>
        [JsonProperty("Buchungsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart Buchungsart { get; set; }

        [JsonProperty("BuchungsartZahlung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart BuchungsartZahlung { get; set; }

        [JsonProperty("IstDebitorenbuchung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstDebitorenbuchung { get; set; }

        [JsonProperty("Hauptdokumenttyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptdokumenttyp { get; set; }

        /// <summary>
        /// KontoZahlung is a nested Konto reference that is dropped from the output when null, in
        /// the same way as the Buchungsart members above.
        /// </summary>
        [JsonProperty("KontoZahlung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto KontoZahlung { get; set; }

        [JsonProperty("Lagerabtrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Lagerabtrag { get; set; }

        /// <summary>
        /// Liste1 to Liste10 are ten independent strings, each capped at 50 characters and each
        /// keyed by its own name. Adding another one needs its own pair of attributes.
        /// </summary>
        [JsonProperty("Liste1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste1 { get; set; }

        [JsonProperty("Liste2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste2 { get; set; }

        [JsonProperty("Liste3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste3 { get; set; }

        [JsonProperty("Liste4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste4 { get; set; }

        [JsonProperty("Liste5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste5 { get; set; }

        [JsonProperty("Liste6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste6 { get; set; }

        [JsonProperty("Liste7", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste7 { get; set; }

        [JsonProperty("Liste8", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste8 { get; set; }

        [JsonProperty("Liste9", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste9 { get; set; }

        [JsonProperty("Liste10", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string Liste10 { get; set; }

        [JsonProperty("Negativ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Negativ { get; set; }

        [JsonProperty("RapportSpeichern", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool RapportSpeichern { get; set; }

        /// <summary>
        /// Reihenfolge defaults to 0 when absent or null, and 0 is written back out. For example, a
        /// type read without this key is serialized with Reihenfolge 0, so an unset order cannot be
        /// told apart from an explicit 0.
        /// </summary>
        [JsonProperty("Reihenfolge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Reihenfolge { get; set; }

        [JsonProperty("AktivitaetAnzeigen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool AktivitaetAnzeigen { get; set; }

        [JsonProperty("FormularauswahlAnzeigen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool FormularauswahlAnzeigen { get; set; }

        [JsonProperty("ZahlungSperren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ZahlungSperren { get; set; }

        [JsonProperty("IstTeilrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstTeilrechnung { get; set; }

        /// <summary>
        /// The key Text is also used by Dokumenttypentext. Each class maps its own TextObj
        /// independently, so a change here does not affect the other class.
        /// </summary>
        [JsonProperty("Text", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public TextObj Text { get; set; }
    }
}
