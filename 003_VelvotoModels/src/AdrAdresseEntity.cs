/*
 * Carries one address record between JSON and .NET objects through Json.NET. It extends
 * BaseEntity, so the audit strings and Zusatzfelder travel with the address fields. Each property
 * binds to a JSON key spelled exactly like itself. Every key is optional on input, and a property
 * is left out of the output only when it holds a null reference. Region, Land, Vertreter and the
 * Debitoren references nest as whole objects, and Adressgruppen nests as a collection, so one
 * address document can carry a small object graph. No value is validated, defaulted or
 * cross-checked.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velvoto.Models
{
    public class AdrAdresseEntity : BaseEntity
    {
        /// <summary>
        /// AdressNr is an int, so NullValueHandling.Ignore never drops it. An instance built
        /// without a number serializes as 0, and JSON that omits the key also deserializes to 0, so
        /// an absent number and a real 0 look the same.
        /// </summary>
        [JsonProperty("AdressNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AdressNr { get; set; }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Vorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Vorname { get; set; }

        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Strasse { get; set; }

        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PLZ { get; set; }

        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ort { get; set; }

        /// <summary>
        /// A missing Geloescht key reads as false, and false is still written on output because a
        /// bool is never null.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// Adressgruppen is declared as an interface, so Json.NET creates a concrete list to fill
        /// on deserialization. When the key is absent or null the property stays null rather than
        /// empty, so code iterating it must check for null first.
        /// </summary>
        [JsonProperty("Adressgruppen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<AdrAdressgruppeEntity> Adressgruppen { get; set; }

        [JsonProperty("Anrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Anrede { get; set; }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty("EMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EMail { get; set; }

        [JsonProperty("TelDirekt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TelDirekt { get; set; }

        [JsonProperty("TelZentrale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TelZentrale { get; set; }

        [JsonProperty("TelPrivat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TelPrivat { get; set; }

        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax { get; set; }

        [JsonProperty("Mobiltelefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Mobiltelefon { get; set; }

        [JsonProperty("Homepage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Homepage { get; set; }

        [JsonProperty("PLZPostfach", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PLZPostfach { get; set; }

        [JsonProperty("Postfach", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Postfach { get; set; }

        /// <summary>
        /// Region and Land hold full nested objects, not keys. With Ignore, a null reference is
        /// left out of the output instead of being written as null, so the JSON looks the same
        /// whether the value was cleared or never set.
        /// </summary>
        [JsonProperty("Region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProRegionEntity Region { get; set; }

        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProLandEntity Land { get; set; }

        /// <summary>
        /// Longitude and Latitude default to 0, so an address without coordinates writes them
        /// rather than omitting them. For example, a record read from JSON that lacks both keys
        /// writes back "Longitude":0 and "Latitude":0.
        /// </summary>
        [JsonProperty("Longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Longitude { get; set; }

        [JsonProperty("Latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Latitude { get; set; }

        /// <summary>
        /// Each Debitoren reference below has a separate ...Verwenden flag. The two are stored
        /// independently and neither is set from the other, so a flag can be true while its
        /// reference is null.
        /// </summary>
        [JsonProperty("DebitorenSteuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProSteuercodeEntity DebitorenSteuercode { get; set; }

        [JsonProperty("DebitorenSteuercodeVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenSteuercodeVerwenden { get; set; }

        [JsonProperty("DebitorenErtragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKontoEntity DebitorenErtragskonto { get; set; }

        [JsonProperty("DebitorenErtragskontoVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenErtragskontoVerwenden { get; set; }

        [JsonProperty("DebitorenWaehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProWaehrungEntity DebitorenWaehrung { get; set; }

        [JsonProperty("DebitorenKostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenstelleEntity DebitorenKostenstelle { get; set; }

        [JsonProperty("DebitorenKostenstelleVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenKostenstelleVerwenden { get; set; }

        [JsonProperty("DebitorenKostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FibKostenartEntity DebitorenKostenart { get; set; }

        [JsonProperty("DebitorenKostenartVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenKostenartVerwenden { get; set; }

        /// <summary>
        /// DebitorenRabatt has no range check, so any number the JSON carries, negatives included,
        /// is kept as is.
        /// </summary>
        [JsonProperty("DebitorenRabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double DebitorenRabatt { get; set; }

        [JsonProperty("Vertreter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ProVertreterEntity Vertreter { get; set; }

        [JsonProperty("Lagerpreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lagerpreis { get; set; }

        /// <summary>
        /// Geburtsdatum is a string, not a date type, so no date parsing or format check happens
        /// here.
        /// </summary>
        [JsonProperty("Geburtsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Geburtsdatum { get; set; }

        /// <summary>
        /// Adresszeile1 to Adresszeile5 are five independent strings; nothing here builds them from
        /// Name, Strasse, PLZ or Ort or keeps them in step.
        /// </summary>
        [JsonProperty("Adresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile1 { get; set; }

        [JsonProperty("Adresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile2 { get; set; }

        [JsonProperty("Adresszeile3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile3 { get; set; }

        [JsonProperty("Adresszeile4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile4 { get; set; }

        [JsonProperty("Adresszeile5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Adresszeile5 { get; set; }

        /// <summary>
        /// The Webshop strings follow the same rules as the others: they are written whenever
        /// non-null and skipped when null.
        /// </summary>
        [JsonProperty("WebshopBenutzer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebshopBenutzer { get; set; }

        [JsonProperty("WebshopEMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebshopEMail { get; set; }

        [JsonProperty("WebshopPasswort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebshopPasswort { get; set; }

        [JsonProperty("WebshopPasswortAlt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebshopPasswortAlt { get; set; }

    }
}
