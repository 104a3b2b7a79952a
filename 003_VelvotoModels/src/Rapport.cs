/*
 * Maps one Rapport record to and from JSON with Newtonsoft, binding every C# property to a key of
 * the same name and marking none required. Plain values (quantities, hours, prices, flags, date
 * and time strings) sit beside nested objects such as Auftrag, Projekt, Artikel and Konto and two
 * collections, all serialized inline. RapporteOBJ wraps a list of these records for payloads that
 * carry them under a Rapporte key. No property computes or checks another, so totals, converted
 * amounts and flags stay exactly as the JSON or the caller set them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Rapport : DefaulModel
    {
        /// <summary>
        /// NullValueHandling.Ignore only drops nulls, so value-type properties like this one are
        /// still written when unset, as 0 or false. A JSON null for them is skipped and leaves the
        /// default.
        /// </summary>
        [JsonProperty("RapportNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int RapportNr
        {
            get;
            set;
        }

        /// <summary>
        /// Reference properties are nested JSON objects. A null one is left out of the output, and
        /// an absent key leaves it null, so readers must check before dereferencing.
        /// </summary>
        [JsonProperty("Mitarbeiter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter
        {
            get;
            set;
        }

        [JsonProperty("Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag
        {
            get;
            set;
        }

        [JsonProperty("Projekt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Projekt Projekt
        {
            get;
            set;
        }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel
        {
            get;
            set;
        }

        /// <summary>
        /// StringLength(100) is only checked by DataAnnotations validation, for example
        /// Validator.TryValidateObject. Newtonsoft reads and writes longer text without complaint,
        /// and the same holds for Bezeichnung2 to Bezeichnung5.
        /// </summary>
        [JsonProperty("Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung2
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung3
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung4
        {
            get;
            set;
        }

        [JsonProperty("Bezeichnung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung5
        {
            get;
            set;
        }

        /// <summary>
        /// EinheitLager and EinheitRechnung are independent Einheit references that may differ, and
        /// no conversion between them happens in this class.
        /// </summary>
        [JsonProperty("EinheitLager", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitLager
        {
            get;
            set;
        }

        [JsonProperty("EinheitRechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit EinheitRechnung
        {
            get;
            set;
        }

        [JsonProperty("Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge
        {
            get;
            set;
        }

        /// <summary>
        /// Set independently of Menge. The class neither copies nor derives one from the other.
        /// </summary>
        [JsonProperty("MengeVerr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerr
        {
            get;
            set;
        }

        [JsonProperty("Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1
        {
            get;
            set;
        }

        [JsonProperty("Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2
        {
            get;
            set;
        }

        [JsonProperty("Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3
        {
            get;
            set;
        }

        /// <summary>
        /// Declared as int, unlike the double amounts around it, so it holds whole numbers only.
        /// </summary>
        [JsonProperty("Lagerpreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lagerpreis
        {
            get;
            set;
        }

        /// <summary>
        /// Dates and times are plain strings here. No format is enforced, and comparing them
        /// compares text, not moments.
        /// </summary>
        [JsonProperty("Datum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Datum
        {
            get;
            set;
        }

        [JsonProperty("Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Positionsart Positionsart
        {
            get;
            set;
        }

        [JsonProperty("KaWo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KaWo
        {
            get;
            set;
        }

        [JsonProperty("StartZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StartZeit
        {
            get;
            set;
        }

        [JsonProperty("EndZeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EndZeit
        {
            get;
            set;
        }

        /// <summary>
        /// Not computed from StartZeit, EndZeit or Pause. All four are stored as given and can
        /// disagree.
        /// </summary>
        [JsonProperty("Stunden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Stunden
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike Stunden. A null value is omitted from the output, so a reader can tell
        /// an absent value apart from 0.
        /// </summary>
        [JsonProperty("StundenVerr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? StundenVerr
        {
            get;
            set;
        }

        [JsonProperty("Pause", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Pause
        {
            get;
            set;
        }

        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen
        {
            get;
            set;
        }

        /// <summary>
        /// Stored separately from Bemerkungen, and setting one does not update the other.
        /// </summary>
        [JsonProperty("BemerkungenRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BemerkungenRTF
        {
            get;
            set;
        }

        [JsonProperty("Selbstkosten", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Selbstkosten
        {
            get;
            set;
        }

        [JsonProperty("Ueberzeit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Ueberzeit
        {
            get;
            set;
        }

        [JsonProperty("StdPreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double StdPreis
        {
            get;
            set;
        }

        [JsonProperty("Km", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Km
        {
            get;
            set;
        }

        /// <summary>
        /// Has no initializer, so it stays null when the key is absent and must be null-checked
        /// before iterating. A null collection is omitted from the output, while an empty one is
        /// written as [].
        /// </summary>
        [JsonProperty("Spesen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Spesen> Spesen
        {
            get;
            set;
        }

        [JsonProperty("PeriodeLohn", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PeriodeLohn
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an omitted or null price stays null rather than 0. TotalFW, SteuerFW and
        /// RabattFW are plain doubles stored as given, not derived from it.
        /// </summary>
        [JsonProperty("PreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? PreisFW
        {
            get;
            set;
        }

        [JsonProperty("TotalFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalFW
        {
            get;
            set;
        }

        [JsonProperty("SteuerFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerFW
        {
            get;
            set;
        }

        /// <summary>
        /// Rabatt is nullable while RabattFW is not, so only Rabatt can tell "not set" apart from
        /// zero.
        /// </summary>
        [JsonProperty("Rabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Rabatt
        {
            get;
            set;
        }

        [JsonProperty("RabattFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RabattFW
        {
            get;
            set;
        }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung
        {
            get;
            set;
        }

        /// <summary>
        /// A stored number beside Waehrung. The class applies it to no amount.
        /// </summary>
        [JsonProperty("Kurs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Kurs
        {
            get;
            set;
        }

        [JsonProperty("Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto
        {
            get;
            set;
        }

        [JsonProperty("Vertreter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Vertreter Vertreter
        {
            get;
            set;
        }

        [JsonProperty("Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart
        {
            get;
            set;
        }

        [JsonProperty("Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle
        {
            get;
            set;
        }

        [JsonProperty("EmpfaengerAdr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse EmpfaengerAdr
        {
            get;
            set;
        }

        /// <summary>
        /// Follows the same null rules as Spesen: null when absent, omitted when null, and written
        /// as [] when empty.
        /// </summary>
        [JsonProperty("Lagerbewegungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lagerbewegung2> Lagerbewegungen
        {
            get;
            set;
        }

        /// <summary>
        /// Verrechnen, Verrechnet and Gesperrt are independent flags. Nothing here rules out any
        /// combination or blocks changes when Gesperrt is true.
        /// </summary>
        [JsonProperty("Verrechnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verrechnen
        {
            get;
            set;
        }

        [JsonProperty("Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode
        {
            get;
            set;
        }

        [JsonProperty("Verrechnet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Verrechnet
        {
            get;
            set;
        }

        [JsonProperty("Gesperrt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Gesperrt
        {
            get;
            set;
        }

        [JsonProperty("Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag
        {
            get;
            set;
        }

        /// <summary>
        /// Holds only a number, unlike the Serviceauftrag reference above it. 0 is both the default
        /// and the value left after an absent or null key.
        /// </summary>
        [JsonProperty("ServiceauftragspositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr
        {
            get;
            set;
        }

        [JsonProperty("Teilleistung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Teilleistung Teilleistung
        {
            get;
            set;
        }

        /// <summary>
        /// A flag only, not computed from Stunden and StundenVerr.
        /// </summary>
        [JsonProperty("Stundendifferenz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Stundendifferenz
        {
            get;
            set;
        }


    }

    /// <summary>
    /// Wrapper matching a JSON object whose Rapporte key holds an array of Rapport records.
    /// Deserialize into it, then read Rapporte.
    /// </summary>
    public class RapporteOBJ
    {
        /// <summary>
        /// Null when the key is missing or null, and empty for []. Either way, callers should check
        /// before enumerating.
        /// </summary>
        [JsonProperty("Rapporte", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Rapport> Rapporte
        {
            get;
            set;
        }
    }

   
}
