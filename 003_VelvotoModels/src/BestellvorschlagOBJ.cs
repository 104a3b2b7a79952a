/*
 * Holds one set of reorder parameters as a plain JSON data object for Newtonsoft.Json: quantities
 * and stock limits, day counts, the linked article, its grouping, storage location, two addresses,
 * and creation and change stamps. There is no logic here; every value is set and read by the code
 * that serializes it. Each member uses Required.Default with NullValueHandling.Ignore. A missing
 * JSON key or a JSON null therefore leaves the property at its current value, which is 0 for an
 * int or double on a new instance.
 */
namespace Velvoto.Models
{
    /// <summary>
    /// Has no base class, so its JSON contains only the members declared here.
    /// </summary>
    public class BestellvorschlagOBJ
    {
        /// <summary>
        /// BestellvorschlagNr and Bestellvorschlag are separate int fields that nothing here links.
        /// Both are written even when 0, because Ignore only drops nulls and an int is never null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BestellvorschlagNr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BestellvorschlagNr { get; set; }

        /// <summary>
        /// Nested objects such as Artikel are written as full JSON sub-objects when set, and are
        /// left out of the output entirely when null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Artikel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// Bestellpunkt and the quantity and stock fields are double and take fractional amounts.
        /// Bestellrhythmus, Sicherheitstage and Wiederbeschaffung are int.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bestellpunkt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Bestellpunkt { get; set; }

        [Newtonsoft.Json.JsonProperty("Bestellrhythmus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Bestellrhythmus { get; set; }

        [Newtonsoft.Json.JsonProperty("Bestellvorschlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Bestellvorschlag { get; set; }

        [Newtonsoft.Json.JsonProperty("Artikelgruppe", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikelgruppe Artikelgruppe { get; set; }

        [Newtonsoft.Json.JsonProperty("Artikelklasse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikelklasse Artikelklasse { get; set; }

        [Newtonsoft.Json.JsonProperty("Lagerort", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lagerort Lagerort { get; set; }

        /// <summary>
        /// Lieferadresse and Lieferantadresse share the Adresse type. Only the JSON key tells them
        /// apart, so swapping the keys swaps which address a client fills.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Lieferadresse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Lieferadresse { get; set; }

        [Newtonsoft.Json.JsonProperty("Lieferantadresse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Adresse Lieferantadresse { get; set; }

        [Newtonsoft.Json.JsonProperty("Mindestbestellmenge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Mindestbestellmenge { get; set; }

        /// <summary>
        /// No check here keeps Minimalbestand below Maximalbestand, and any double is accepted for
        /// each of them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Minimalbestand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Minimalbestand { get; set; }

        [Newtonsoft.Json.JsonProperty("Maximalbestand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Maximalbestand { get; set; }

        [Newtonsoft.Json.JsonProperty("Optimalbestellmenge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Optimalbestellmenge { get; set; }

        [Newtonsoft.Json.JsonProperty("Sicherheitstage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Sicherheitstage { get; set; }

        [Newtonsoft.Json.JsonProperty("Artikeluntergruppe", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikeluntergruppe Artikeluntergruppe { get; set; }

        [Newtonsoft.Json.JsonProperty("Wiederbeschaffung", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Wiederbeschaffung { get; set; }

        /// <summary>
        /// The audit stamps are plain strings, so their date and user format is whatever the JSON
        /// carries. No parsing happens here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ErstelltAm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }

        [Newtonsoft.Json.JsonProperty("ErstelltVon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }

        [Newtonsoft.Json.JsonProperty("GeaendertAm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }

        [Newtonsoft.Json.JsonProperty("GeaendertVon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
    }
}
