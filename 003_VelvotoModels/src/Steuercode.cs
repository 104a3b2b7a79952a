/*
 * JSON model on DefaulModel for one Steuercode. It holds a number, a Bezeichnung, three double
 * rates and a validity span kept as strings. It also links to two Konto objects and to two other
 * Steuercode instances, and carries a set of bool flags. Nested objects are serialized in full
 * when set and omitted when null, while value-type members are always written.
 */
namespace Velvoto.Models
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    public class Steuercode : DefaulModel
    {
        [JsonProperty("SteuercodeNr", NullValueHandling = NullValueHandling.Ignore)]
        public int SteuercodeNr { get; set; }

        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(40)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Prozent has no range check here, so a value such as 7.7 is stored and written as given,
        /// without conversion to a fraction. The same holds for Saldosteuersatz and ZahlProzent.
        /// </summary>
        [JsonProperty("Prozent", NullValueHandling = NullValueHandling.Ignore)]
        public double Prozent { get; set; }

        [JsonProperty("InklusivMWST", NullValueHandling = NullValueHandling.Ignore)]
        public bool InklusivMWST { get; set; }

        [JsonProperty("Konto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto Konto { get; set; }

        /// <summary>
        /// GueltigVon and GueltigBis are plain strings, so this class neither parses nor compares
        /// the validity span.
        /// </summary>
        [JsonProperty("GueltigVon", NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigVon { get; set; }

        [JsonProperty("GueltigBis", NullValueHandling = NullValueHandling.Ignore)]
        public string GueltigBis { get; set; }

        /// <summary>
        /// Ersatzsteuercode and Umsatzsteuercode have this same type, so a payload can nest
        /// Steuercode objects inside each other, and each level is read as a full Steuercode. An
        /// instance that points back to itself forms a reference loop, which Newtonsoft rejects
        /// under its default ReferenceLoopHandling.
        /// </summary>
        [JsonProperty("Ersatzsteuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Ersatzsteuercode { get; set; }

        [JsonProperty("Ankauf", NullValueHandling = NullValueHandling.Ignore)]
        public bool Ankauf { get; set; }

        /// <summary>
        /// Konto and Bezugsteuerkonto are two separate Konto links. Either may be null and is then
        /// left out of the JSON.
        /// </summary>
        [JsonProperty("Bezugsteuerkonto", NullValueHandling = NullValueHandling.Ignore)]
        public Konto Bezugsteuerkonto { get; set; }

        [JsonProperty("Investition", NullValueHandling = NullValueHandling.Ignore)]
        public bool Investition { get; set; }

        [JsonProperty("DienstleistungAusland", NullValueHandling = NullValueHandling.Ignore)]
        public bool DienstleistungAusland { get; set; }

        [JsonProperty("NichtSkontoberechtigt", NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtSkontoberechtigt { get; set; }

        [JsonProperty("Saldosteuersatz", NullValueHandling = NullValueHandling.Ignore)]
        public double Saldosteuersatz { get; set; }

        [JsonProperty("Margenbesteuerung", NullValueHandling = NullValueHandling.Ignore)]
        public bool Margenbesteuerung { get; set; }

        [JsonProperty("Subventionen", NullValueHandling = NullValueHandling.Ignore)]
        public bool Subventionen { get; set; }

        [JsonProperty("Umsatzsteuercode", NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Umsatzsteuercode { get; set; }

        [JsonProperty("Vorsteuer", NullValueHandling = NullValueHandling.Ignore)]
        public bool Vorsteuer { get; set; }

        [JsonProperty("ZahlProzent", NullValueHandling = NullValueHandling.Ignore)]
        public double ZahlProzent { get; set; }

    }
}
