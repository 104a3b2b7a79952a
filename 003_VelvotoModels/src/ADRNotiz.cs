/*
 * Holds a note record exchanged as JSON. The serialized fields sit at the bottom and JsonIgnore
 * wrappers sit on top. Data converts the Datum string through Converters. Each Z_ property reads
 * or writes one key of the inherited Zusatzfelder dictionary, creating the dictionary or the key
 * on demand. The object-valued properties cache a related object in a private field and, when set,
 * copy its ID or number into the matching Z_ key. Nothing copies the other way, so after
 * deserialization those objects stay null even when their Z_ keys hold IDs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Velvoto.Models
{
    public class ADRNotiz : DefaulModel
    {

        /// <summary>
        /// Backing fields for the object-valued wrappers. They live only in memory and are the sole
        /// source for their getters; the stored Z_ keys are never read back into them.
        /// </summary>
        [JsonIgnore]
        private ZUS_APPIndirizzi _GruppoAvviso;
        [JsonIgnore]
        private ZUS_APPIndirizziVerso _APPIndirizziVerso;
        [JsonIgnore]
        private ZUS_APPIndirizziRaggrNot _APPIndirizziRaggrNot;
        [JsonIgnore]
        private Kontakt _Persona_di_contatto;

        /////Custom Fields.

        [JsonIgnore]
        public DateTime? Data
        {
            // Datum stays the serialized form and this wrapper converts on every get and set, so a
            // change through either property is seen by the other.
            get { return Converters.VelvotoStringToDateTime(this.Datum); }
            set { this.Datum = Converters.DateTimeToVelvotoString(value, true); }
        } 
        [JsonIgnore]
        public long Z_GruppoAvviso
        {
            get
            {
                // Reading has side effects: a missing dictionary is created and a missing key is
                // added as null, so the lookup below cannot fail on a missing key. A null entry
                // becomes "" before conversion.
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object>();
                if (!Zusatzfelder.ContainsKey("Z_GruppoAvviso")) Zusatzfelder.Add("Z_GruppoAvviso", null);
                return Converters.CustomFieldToInt(value: Zusatzfelder["Z_GruppoAvviso"]?.ToString() ?? "");
            }
            set
            {
                // When the dictionary is absent it is created already holding the key. The indexer
                // then adds or overwrites, and any exception there is swallowed, leaving the old
                // value in place.
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object> { { "Z_GruppoAvviso", null } };
                try
                {
                    Zusatzfelder["Z_GruppoAvviso"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_APPIndirizzi GruppoAvviso
        {
            get { return _GruppoAvviso; }
            set
            {
                // 0 is stored when value is null or reading its ID throws. For example, setting
                // null writes 0 into Z_GruppoAvviso rather than removing the key.
                long _IDTipoAlert = 0;
                _GruppoAvviso = value;
                try
                {
                    if (value != null)
                        _IDTipoAlert = value.ID;
                }
                catch { }

                // Runs after the field is assigned, so the cached object and the stored ID change
                // in the same call.
                Z_GruppoAvviso = _IDTipoAlert;
            }
        }
        [JsonIgnore]
        public long Z_Verso
        {
            get
            {
                // Same lazy creation of dictionary and key, and the same null-to-"" handling, as
                // Z_GruppoAvviso, here on key Z_Verso.
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object>();
                if (!Zusatzfelder.ContainsKey("Z_Verso")) Zusatzfelder.Add("Z_Verso", null);
                return Converters.CustomFieldToInt(value: Zusatzfelder["Z_Verso"]?.ToString() ?? "");
            }
            set
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object> { { "Z_Verso", null } };
                try
                {
                    Zusatzfelder["Z_Verso"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_APPIndirizziVerso APPIndirizziVerso
        {
            get { return _APPIndirizziVerso; }
            set
            {
                // Mirrors GruppoAvviso: the selected object's ID goes to Z_Verso, or 0 for null.
                long _IDTipoAlert = 0;
                _APPIndirizziVerso = value;
                try
                {
                    if (value != null)
                        _IDTipoAlert = value.ID;
                }
                catch { }

                Z_Verso = _IDTipoAlert;
            }
        }
        [JsonIgnore]
        public string Z_RaggrNoteCRM
        {
            get
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object>();
                if (!Zusatzfelder.ContainsKey("Z_RaggrNoteCRM")) Zusatzfelder.Add("Z_RaggrNoteCRM", null);
                // No numeric conversion here: the stored value comes back as text, and a null
                // entry comes back as "".
                return Zusatzfelder["Z_RaggrNoteCRM"]?.ToString() ?? "";
            }
            set
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object> { { "Z_RaggrNoteCRM", null } };
                try
                {
                    Zusatzfelder["Z_RaggrNoteCRM"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_APPIndirizziRaggrNot APPIndirizziRaggrNot
        {
            get { return _APPIndirizziRaggrNot; }
            set
            {
                // Starts as null rather than 0, so clearing the selection stores null, which the
                // Z_RaggrNoteCRM getter then reports as "". An ID of 42 is stored as the string
                // "42".
                string _IDTipoAlert = null;
                _APPIndirizziRaggrNot = value;
                try
                {
                    if (value != null)
                        _IDTipoAlert = value.ID.ToString();
                }
                catch { }

                Z_RaggrNoteCRM = _IDTipoAlert;
            }
        }

        [JsonIgnore]
        public int Z_Persona_di_contatto
        {
            get
            {
                // Same pattern on key Z_Persona_di_contatto, but the property is typed int.
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object>();
                if (!Zusatzfelder.ContainsKey("Z_Persona_di_contatto")) Zusatzfelder.Add("Z_Persona_di_contatto", null);
                return Converters.CustomFieldToInt(value: Zusatzfelder["Z_Persona_di_contatto"]?.ToString() ?? "");
            }
            set
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object> { { "Z_Persona_di_contatto", null } };
                try
                {
                    Zusatzfelder["Z_Persona_di_contatto"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public Kontakt Persona_di_contatto
        {
            get { return _Persona_di_contatto; }
            set
            {
                // Copies the contact's KontaktNr into the custom field, or 0 when value is null.
                int _NotizArt = 0;
                _Persona_di_contatto = value;
                try
                {
                    if (value != null)
                        _NotizArt = value.KontaktNr;
                }
                catch { }

                Z_Persona_di_contatto = _NotizArt;
            }
        }
        [JsonIgnore]
        public string Persona_di_contatto_vocativo
        {
            // Follows only the cached contact, so it is null whenever Persona_di_contatto was not
            // set on this instance, even if Z_Persona_di_contatto holds a number.
            get { return this.Persona_di_contatto?.Anrede; }
        }
        [JsonIgnore]
        public bool Z_DisattivaNota
        {
            get
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object>();
                // The default seeded here is false, not null.
                if (!Zusatzfelder.ContainsKey("Z_DisattivaNota")) Zusatzfelder.Add("Z_DisattivaNota", false);
                bool value = false;
                try
                {
                    // The cast succeeds only for a boxed bool. A null entry or a value of another
                    // type, such as a string, throws and is reported as false.
                    value = (bool)Zusatzfelder["Z_DisattivaNota"];
                }
                catch { }
                return value;
            }
            set
            {
                if (Zusatzfelder == null) Zusatzfelder = new Dictionary<string, object> { { "Z_DisattivaNota", false } };
                try
                {
                    Zusatzfelder["Z_DisattivaNota"] = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// NullValueHandling.Ignore omits null members when serializing and skips null JSON values
        /// when deserializing. For non-nullable value types such as NotizNr it has no effect on
        /// output.
        /// </summary>
        [JsonProperty("NotizNr", NullValueHandling = NullValueHandling.Ignore)]
        public int NotizNr { get; set; }
        [JsonProperty("Adresse", NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
        [JsonProperty("Kontakt", NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }
        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public PROMitarbeiter Mitarbeiter { get; set; }
        [JsonProperty("Notizart", NullValueHandling = NullValueHandling.Ignore)]
        public Notizart Notizart { get; set; }
        [JsonProperty("Datum", NullValueHandling = NullValueHandling.Ignore)]
        public string Datum { get; set; }
        [JsonProperty("Termin", NullValueHandling = NullValueHandling.Ignore)]
        public string Termin { get; set; }
        [JsonProperty("Notiz", NullValueHandling = NullValueHandling.Ignore)]
        public string Notiz { get; set; }
        /// <summary>
        /// The class does not keep NotizRTF and the plain Notiz in sync.
        /// </summary>
        [JsonProperty("NotizRTF", NullValueHandling = NullValueHandling.Ignore)]
        public string NotizRTF { get; set; }
        /// <summary>
        /// The alarm bounds are kept as raw strings; unlike Datum, they have no DateTime wrapper in
        /// this class.
        /// </summary>
        [JsonProperty("AlarmDatumVon", NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumVon { get; set; }
        [JsonProperty("AlarmDatumBis", NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmDatumBis { get; set; }

    }
}
