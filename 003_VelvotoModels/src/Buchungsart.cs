/*
 * A booking-type record derived from DefaulModel. It combines a short key and description with
 * default values such as a proposed amount and text, a set of boolean switches, a linked Belegart
 * and Steuercode, and a list of account pairs. Null references and strings are dropped from the
 * JSON, while the ints, the double and every bool are always written.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Buchungsart : DefaulModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(4)]
        public string BuchungsartNr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Bezeichnung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Bereich { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Typ { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double BetragsvorschlagFw { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Belegart Belegart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BuchungVorzeichen { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(120)]
        public string Buchungstextvorschlag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Eroeffnungsbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptbuchungsart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Inaktiv { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool KeinKontoVorschlag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Sammelbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Buchungsart SammelbuchungBuchungsart { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool SkontoRueckbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool SteuerRueckbuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool UmsatzBuchung { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<BuchungsartenKonto> BuchungsartenKonten { get; set; }
    }
}
