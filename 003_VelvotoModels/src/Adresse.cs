/*
 * Holds an address record for JSON exchange. The standard fields further down are plain
 * auto-properties whose JSON names and null handling come from Newtonsoft attributes. The
 * custom-field properties keep no state of their own: each one reads and writes the inherited
 * Zusatzfelder indexer under a fixed Z_ key. Numbers go through Converters.CustomFieldToInt, dates
 * through the two date converters, and checkboxes through an as-cast. For each dropdown, a second
 * property maps the stored number to an entry of a static table in VelvotoValoriTabelle using
 * FirstOrDefault, and writes back that entry's ID. Because a wrapper, its Z_ property and the
 * Zusatzfelder entry share one slot, a write through any of them is seen by the others on the next
 * read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velvoto.Models
{
    /// <summary>
    /// Address record. The standard fields further down map one-to-one to JSON properties. Each
    /// custom field under Zusatzfelder appears twice: as a raw Z_ value stored in the Zusatzfelder
    /// dictionary, and for dropdowns also as a typed object looked up in the shared
    /// VelvotoValoriTabelle tables.
    /// </summary>
    public class Adresse : DefaulModel
    {

        /// <summary>
        /// The constructor sets nothing. Every custom-field property reads or writes Zusatzfelder
        /// on each access, so whatever that indexer needs must already be set up by DefaulModel
        /// before the first Z_ property is touched.
        /// </summary>
        public Adresse()
        {

        }

        #region Zusatzfelder
        /// <summary>
        /// Text custom field with no backing field; its only storage is the Zusatzfelder entry.
        /// JsonIgnore keeps the property itself out of the JSON. The getter has no try/catch, so an
        /// exception from the indexer reaches the caller, while the setter swallows one.
        /// </summary>
        [JsonIgnore]
        //Z_GENScopoSociale
        public string Z_GENScopoSociale
        {
            get
            {
                // A null entry becomes the empty string. Any non-string value comes back in its
                // ToString form, so a boxed 12 stored under this key is returned as "12".
                return Zusatzfelder["Z_GENScopoSociale"]?.ToString() ?? "";
            }
            set
            {
                // The empty catch makes a failing write silent: the caller gets no signal, and a
                // following get may still return the earlier text.
                try
                {
                    Zusatzfelder["Z_GENScopoSociale"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Same text pattern as Z_GENScopoSociale under its own key. The assigned string is handed
        /// to the indexer as it is, null included, and the getter reports a stored null as "".
        /// </summary>
        [JsonIgnore]
        //Z_VecchioNumVelvotoHP
        public string Z_VecchioNumVelvotoHP
        {
            get
            {
                return Zusatzfelder["Z_VecchioNumVelvotoHP"]?.ToString() ?? "";
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_VecchioNumVelvotoHP"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Three-state checkbox: true, false, or null for an entry that is unset, not a boolean, or
        /// could not be read.
        /// </summary>
        [JsonIgnore]
        //Z_PotGestionale
        //CHECKBOX
        public bool? Z_PotGestionale
        {
            get
            {
                bool? result = null;
                try
                {
                    // The as-cast only succeeds for a boxed bool. A stored string such as "true"
                    // or a number such as 1 gives null, not a converted value. An exception from
                    // the indexer is caught and also leaves the initial null.
                    result = Zusatzfelder["Z_PotGestionale"] as bool?;
                }
                catch { }
                return result;
            }
            set
            {
                try
                {
                    // Assigning null passes null to the indexer. If it is stored, the as-cast in
                    // the getter reads it back as null, so the unset state round-trips.
                    Zusatzfelder["Z_PotGestionale"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Dropdown field held as a number. Reads go through the entry's text form, so a value
        /// stored as text or as a number is parsed the same way by CustomFieldToInt. Writes store
        /// the number itself, not text. For example, setting 3 stores a boxed long 3, and the next
        /// read hands "3" to CustomFieldToInt.
        /// </summary>
        [JsonIgnore]
        //Z_SWGESStatoTrattativa
        //DROPDOWN
        public long Z_SWGESStatoTrattativa
        {
            get
            {
                // A null entry reaches CustomFieldToInt as the empty string. Whatever number that
                // call returns is also the ID the typed wrapper below searches for.
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWGESStatoTrattativa"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWGESStatoTrattativa"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Typed view of Z_SWGESStatoTrattativa that stores nothing itself. Each get parses the raw
        /// field again and scans the static StatiTrattativa list from its start. That list is
        /// shared by every Adresse instance, so replacing it changes what every address returns
        /// here.
        /// </summary>
        [JsonIgnore]
        public ZUS_GenStatoTrattativa SWGESStatoTrattativa
        {
            get
            {
                // Returns null in two cases: the table is null, where ?. stops before
                // FirstOrDefault, or no entry has a matching ID. If several entries share an ID,
                // the first one in table order wins.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.StatiTrattativa?.FirstOrDefault(x => x.ID == Z_SWGESStatoTrattativa);
            }
            set
            {
                // Assigning null writes 0 instead of removing the entry. A later read then looks
                // up ID 0, and returns an entry only if the table holds one with that ID.
                Z_SWGESStatoTrattativa = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Employee dropdown kept as int, whereas the status dropdowns use long. The companion
        /// wrapper compares this number with MitarbeiterNr, not with an ID field.
        /// </summary>
        [JsonIgnore]
        //Z_SWGESChiDeveChiamare
        //DROPDOWN
        public int Z_SWGESChiDeveChiamare
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWGESChiDeveChiamare"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    // The boxed int is stored as it is. A stored 42 is read back as the text "42"
                    // passed to CustomFieldToInt.
                    Zusatzfelder["Z_SWGESChiDeveChiamare"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Looks up the employee in the shared Dipendenti list by MitarbeiterNr.
        /// Z_SWGESChiDeveChiamare is read again on every get, so a change made through the Z_
        /// property or directly in Zusatzfelder shows up here at once.
        /// </summary>
        [JsonIgnore]
        public PROMitarbeiter SWGESChiDeveChiamare
        {
            get
            {
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.Dipendenti?.FirstOrDefault(x => x.MitarbeiterNr == Z_SWGESChiDeveChiamare);
            }
            set
            {
                // Assigning null stores employee number 0. Afterwards the wrapper returns null
                // only if no employee in Dipendenti has MitarbeiterNr 0.
                Z_SWGESChiDeveChiamare = value?.MitarbeiterNr ?? 0;
            }
        }
        /// <summary>
        /// Date field stored in Zusatzfelder as the text that DateTimeToVelvotoString produces, and
        /// parsed back with VelvotoStringToDateTime on each read. A value round-trips only as far
        /// as those two converters agree on one format.
        /// </summary>
        [JsonIgnore]
        //Z_SWGESProxContatto
        public DateTime? Z_SWGESProxContatto
        {
            get
            {
                // A null entry is turned into "" before parsing. What an empty string yields is up
                // to VelvotoStringToDateTime.
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_SWGESProxContatto"]?.ToString() ?? "");
            }
            set
            {
                // Unlike the other setters, this one has no try/catch. Any exception from
                // DateTimeToVelvotoString or the Zusatzfelder indexer reaches the caller. A null
                // value is passed straight to the converter, which decides what gets stored.
                Zusatzfelder["Z_SWGESProxContatto"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// Same three-state checkbox pattern as Z_PotGestionale. An entry written by another path
        /// as the text "false" reads as null here, not false.
        /// </summary>
        [JsonIgnore]
        //Z_Potpresenze
        //CHECKBOX
        public bool? Z_Potpresenze
        {
            get
            {
                bool? result = null;
                try
                {
                    // As in the other checkboxes, a non-bool value and a throwing indexer both end
                    // as null. A caller therefore cannot tell "unset" from "unreadable" through
                    // this property.
                    result = Zusatzfelder["Z_Potpresenze"] as bool?;
                }
                catch { }
                return result;
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_Potpresenze"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Second status dropdown, following the same rules as Z_SWGESStatoTrattativa under a
        /// different key.
        /// </summary>
        [JsonIgnore]
        //Z_SWPREStatoTrattativa
        //DROPDOWN
        public long Z_SWPREStatoTrattativa
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWPREStatoTrattativa"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWPREStatoTrattativa"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_GenStatoTrattativa SWPREStatoTrattativa
        {
            get
            {
                // Uses the same StatiTrattativa table as SWGESStatoTrattativa, so one ID maps to
                // the same entry in both fields. Only the key inside Z_SWPREStatoTrattativa tells
                // them apart. If the key strings were copied wrongly, two wrappers would read the
                // same entry.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.StatiTrattativa?.FirstOrDefault(x => x.ID == Z_SWPREStatoTrattativa);
            }
            set
            {
                // As with the first status field, null is stored as 0 rather than clearing the
                // value.
                Z_SWPREStatoTrattativa = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Int employee dropdown for the second group. It mirrors Z_SWGESChiDeveChiamare, including
        /// int storage and MitarbeiterNr matching.
        /// </summary>
        [JsonIgnore]
        //Z_SWPREChiDeveChiamare
        //DROPDOWN
        public int Z_SWPREChiDeveChiamare
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWPREChiDeveChiamare"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWPREChiDeveChiamare"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public PROMitarbeiter SWPREChiDeveChiamare
        {
            get
            {
                // Linear search over Dipendenti on each call. Because of FirstOrDefault,
                // duplicated employee numbers resolve to the first match.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.Dipendenti?.FirstOrDefault(x => x.MitarbeiterNr == Z_SWPREChiDeveChiamare);
            }
            set
            {
                Z_SWPREChiDeveChiamare = value?.MitarbeiterNr ?? 0;
            }
        }
        /// <summary>
        /// Neither accessor has a try/catch. A throwing indexer or converter fails both the read
        /// and the write, unlike the dropdown setters, which swallow errors.
        /// </summary>
        [JsonIgnore]
        //Z_SWPREProxContatto
        public DateTime? Z_SWPREProxContatto
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_SWPREProxContatto"]?.ToString() ?? "");
            }
            set
            {
                // A null date is passed to DateTimeToVelvotoString as it is, and the converter
                // decides what text, if any, represents "no date".
                Zusatzfelder["Z_SWPREProxContatto"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// Third checkbox with the same as-cast reading. Only a boxed bool gives true or false.
        /// </summary>
        [JsonIgnore]
        //Z_PotEservices
        //CHECKBOX
        public bool? Z_PotEservices
        {
            get
            {
                bool? result = null;
                try
                {
                    result = Zusatzfelder["Z_PotEservices"] as bool?;
                }
                catch { }
                return result;
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_PotEservices"] = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Third status dropdown with the same long storage and CustomFieldToInt reading as the
        /// other two.
        /// </summary>
        [JsonIgnore]
        //Z_SWESVStatoTrattativa
        //DROPDOWN
        public long Z_SWESVStatoTrattativa
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWESVStatoTrattativa"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWESVStatoTrattativa"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_GenStatoTrattativa SWESVStatoTrattativa
        {
            get
            {
                // Same StatiTrattativa lookup. A null table or a missing ID gives null.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.StatiTrattativa?.FirstOrDefault(x => x.ID == Z_SWESVStatoTrattativa);
            }
            set
            {
                Z_SWESVStatoTrattativa = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Third employee dropdown, stored as int.
        /// </summary>
        [JsonIgnore]
        //Z_SWESVChiDeveChiamare
        //DROPDOWN
        public int Z_SWESVChiDeveChiamare
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWESVChiDeveChiamare"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWESVChiDeveChiamare"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public PROMitarbeiter SWESVChiDeveChiamare
        {
            get
            {
                // Matches Z_SWESVChiDeveChiamare against MitarbeiterNr in the shared Dipendenti
                // list.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.Dipendenti?.FirstOrDefault(x => x.MitarbeiterNr == Z_SWESVChiDeveChiamare);
            }
            set
            {
                Z_SWESVChiDeveChiamare = value?.MitarbeiterNr ?? 0;
            }
        }
        /// <summary>
        /// Date field for the third group, handled exactly like Z_SWGESProxContatto and with no
        /// exception handling.
        /// </summary>
        [JsonIgnore]
        //Z_SWESVProxContatto
        public DateTime? Z_SWESVProxContatto
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_SWESVProxContatto"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_SWESVProxContatto"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// Single dropdown resolved against StatiConoscenza instead of the status table. Its
        /// storage and parsing match the other long dropdowns.
        /// </summary>
        [JsonIgnore]
        //Z_StatoConoscenza
        //DROPDOWN
        public long Z_StatoConoscenza
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_StatoConoscenza"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_StatoConoscenza"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_GenStatoConoscenza StatoConoscenza
        {
            get
            {
                // Returns null when StatiConoscenza is null or has no entry whose ID equals the
                // parsed number.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.StatiConoscenza?.FirstOrDefault(x => x.ID == Z_StatoConoscenza);
            }
            set
            {
                // Null is written as 0, so clearing through the wrapper and assigning 0 to the raw
                // property give the same stored value.
                Z_StatoConoscenza = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Dropdown resolved against OriginiContatto and stored as a long.
        /// </summary>
        [JsonIgnore]
        //Z_OrigineContatto
        //DROPDOWN
        public long Z_OrigineContatto
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_OrigineContatto"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_OrigineContatto"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_GENOrigContatto OrigineContatto
        {
            get
            {
                // Each call reparses the raw entry and scans OriginiContatto from the start, so
                // nothing is cached between reads.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.OriginiContatto?.FirstOrDefault(x => x.ID == Z_OrigineContatto);
            }
            set
            {
                Z_OrigineContatto = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Dropdown resolved against the SWFatturazione table. It has a matching date field right
        /// after it.
        /// </summary>
        [JsonIgnore]
        //Z_SWFatturazione
        //DROPDOWN
        public long Z_SWFatturazione
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWFatturazione"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWFatturazione"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWFatturazione SWFatturazione
        {
            get
            {
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWFatturazione?.FirstOrDefault(x => x.ID == Z_SWFatturazione);
            }
            set
            {
                Z_SWFatturazione = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Date kept as converter-formatted text next to Z_SWFatturazione. It is not updated
        /// automatically when that dropdown changes; callers must set it themselves.
        /// </summary>
        [JsonIgnore]
        //Z_UltAggNotaSWFat
        public DateTime? Z_UltAggNotaSWFat
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWFat"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_UltAggNotaSWFat"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// The property is spelled with a capital C, but both accessors use the key
        /// "Z_SWcontabilita". Zusatzfelder is read by the key string, so the property can be
        /// renamed freely, but the key text must stay as written in both places.
        /// </summary>
        [JsonIgnore]
        //Z_SWcontabilita
        //DROPDOWN
        public long Z_SWContabilita
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWcontabilita"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWcontabilita"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWContabile SWContabilita
        {
            get
            {
                // The table consulted is SWContabile, whose name differs from the property name.
                // Null table or no match gives null.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWContabile?.FirstOrDefault(x => x.ID == Z_SWContabilita);
            }
            set
            {
                Z_SWContabilita = value?.ID ?? 0;
            }
        }
        [JsonIgnore]
        //Z_UltAggNotaSWConta
        public DateTime? Z_UltAggNotaSWConta
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWConta"]?.ToString() ?? "");
            }
            set
            {
                // Same date handling as the other Z_ date fields. A converter exception propagates
                // to the caller.
                Zusatzfelder["Z_UltAggNotaSWConta"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// The key here is "Z_SWsalari", with a lowercase s, not the property's spelling. Both
        /// accessors use the same lowercase key.
        /// </summary>
        [JsonIgnore]
        //Z_SWSalari
        //DROPDOWN
        public long Z_SWSalari
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWsalari"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWsalari"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWSalari SWSalari
        {
            get
            {
                // Looks up the SWSalari table by ID. Null is written back as 0 by the setter
                // below.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWSalari?.FirstOrDefault(x => x.ID == Z_SWSalari);
            }
            set
            {
                Z_SWSalari = value?.ID ?? 0;
            }
        }
        [JsonIgnore]
        //Z_UltAggNotaSWSalari
        public DateTime? Z_UltAggNotaSWSalari
        {
            get
            {
                // Parses the stored text with VelvotoStringToDateTime. An entry never written is
                // read as the empty string first.
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWSalari"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_UltAggNotaSWSalari"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// Dropdown resolved against SWPresenze. Here the property name and key both use a
        /// lowercase p.
        /// </summary>
        [JsonIgnore]
        //Z_SWpresenze
        //DROPDOWN
        public long Z_SWpresenze
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWpresenze"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWpresenze"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWPresenze SWpresenze
        {
            get
            {
                // Matches the parsed number against ID in SWPresenze. The first match wins.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWPresenze?.FirstOrDefault(x => x.ID == Z_SWpresenze);
            }
            set
            {
                Z_SWpresenze = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Date field paired with Z_SWpresenze and stored as converter text.
        /// </summary>
        [JsonIgnore]
        //Z_UltAggNotaSWPres
        public DateTime? Z_UltAggNotaSWPres
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWPres"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_UltAggNotaSWPres"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// Dropdown resolved against SWCommesse and stored as a long.
        /// </summary>
        [JsonIgnore]
        //Z_SWcommesse
        //DROPDOWN
        public long Z_SWcommesse
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWcommesse"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWcommesse"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWCommesse SWcommesse
        {
            get
            {
                // Scans SWCommesse on each call. A null table gives null without an exception.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWCommesse?.FirstOrDefault(x => x.ID == Z_SWcommesse);
            }
            set
            {
                Z_SWcommesse = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Date field paired with Z_SWcommesse.
        /// </summary>
        [JsonIgnore]
        //Z_UltAggNotaSWCom
        public DateTime? Z_UltAggNotaSWCom
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWCom"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_UltAggNotaSWCom"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        /// <summary>
        /// The key "Z_SWeservices" is lowercase, while the typed wrapper is named SWEServices. The
        /// wrapper reads this property, not the key, so the mismatch has no effect on lookups.
        /// </summary>
        [JsonIgnore]
        //Z_SWeservices
        //DROPDOWN
        public long Z_SWeservices
        {
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_SWeservices"]?.ToString() ?? "");
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_SWeservices"] = value;
                }
                catch { }
            }
        }
        [JsonIgnore]
        public ZUS_SWEServices SWEServices
        {
            get
            {
                // Resolves against the SWEServices table by ID. Null is written back as 0.
                return WelvaLix.Velvoto.Models.VelvotoValoriTabelle.SWEServices?.FirstOrDefault(x => x.ID == Z_SWeservices);
            }
            set
            {
                Z_SWeservices = value?.ID ?? 0;
            }
        }
        /// <summary>
        /// Last date field. It follows the same converter pair and has no try/catch.
        /// </summary>
        [JsonIgnore]
        //Z_UltAggNotaSWEs
        public DateTime? Z_UltAggNotaSWEs
        {
            get
            {
                return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_UltAggNotaSWEs"]?.ToString() ?? "");
            }
            set
            {
                Zusatzfelder["Z_UltAggNotaSWEs"] = Converters.DateTimeToVelvotoString(value);
            }
        }
        #endregion

        #region Objekte

        /// <summary>
        /// Standard fields from here down are plain auto-properties. Required.Default allows a
        /// property to be absent when deserializing. NullValueHandling.Ignore drops it from output
        /// only when it is null. Value types such as this int are never null, so AdressNr is always
        /// written, as 0 on a new object.
        /// </summary>
        [JsonProperty("AdressNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AdressNr { get; set; }

        /// <summary>
        /// StringLength is a DataAnnotations attribute that Newtonsoft does not check. A
        /// 90-character Name deserializes and serializes unchanged; only a validator that reads the
        /// attribute would report it as too long.
        /// </summary>
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(70)]
        public string Name { get; set; }

        [JsonProperty("Vorname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Vorname { get; set; }

        [JsonProperty("Strasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(70)]
        public string Strasse { get; set; }

        [JsonProperty("PLZ", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string PLZ { get; set; }

        [JsonProperty("Ort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Ort { get; set; }

        /// <summary>
        /// A bool cannot be null, so false is always written explicitly rather than left out.
        /// </summary>
        [JsonProperty("Geloescht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Geloescht { get; set; }

        /// <summary>
        /// A null collection is left out of the output, while an empty one is written as an empty
        /// array. A reader can therefore tell "not set" from "none".
        /// </summary>
        [JsonProperty("Adressgruppen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Adressgruppe> Adressgruppen { get; set; }

        [JsonProperty("Anrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Anrede { get; set; }

        [JsonProperty("Briefanrede", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Briefanrede { get; set; }

        /// <summary>
        /// Unlike most text fields here, Bemerkungen has no StringLength attribute, so no length
        /// limit is declared for it.
        /// </summary>
        [JsonProperty("Bemerkungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bemerkungen { get; set; }

        [JsonProperty("EMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string EMail { get; set; }

        [JsonProperty("TelDirekt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelDirekt { get; set; }

        [JsonProperty("TelZentrale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelZentrale { get; set; }

        [JsonProperty("TelPrivat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string TelPrivat { get; set; }

        [JsonProperty("Fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Fax { get; set; }

        [JsonProperty("Mobiltelefon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Mobiltelefon { get; set; }

        [JsonProperty("Homepage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Homepage { get; set; }

        [JsonProperty("PLZPostfach", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string PLZPostfach { get; set; }

        [JsonProperty("Postfach", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Postfach { get; set; }

        /// <summary>
        /// Region and Land are nested objects. When null they are omitted from the JSON, and when
        /// the property is absent on input they stay null.
        /// </summary>
        [JsonProperty("Region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Region Region { get; set; }

        [JsonProperty("Land", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Land Land { get; set; }

        /// <summary>
        /// Longitude and Latitude are plain doubles. An address without coordinates therefore still
        /// serializes 0 for both rather than omitting them.
        /// </summary>
        [JsonProperty("Longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Longitude { get; set; }

        [JsonProperty("Latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Latitude { get; set; }

        [JsonProperty("DebitorenSteuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode DebitorenSteuercode { get; set; }

        /// <summary>
        /// Each Debitoren*Verwenden bool sits next to the value it names. The pairing is by name
        /// only; nothing in this class links a flag to its value.
        /// </summary>
        [JsonProperty("DebitorenSteuercodeVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenSteuercodeVerwenden { get; set; }

        [JsonProperty("DebitorenErtragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto DebitorenErtragskonto { get; set; }

        [JsonProperty("DebitorenErtragskontoVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenErtragskontoVerwenden { get; set; }

        [JsonProperty("DebitorenWaehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung DebitorenWaehrung { get; set; }

        [JsonProperty("DebitorenKostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle DebitorenKostenstelle { get; set; }

        [JsonProperty("DebitorenKostenstelleVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenKostenstelleVerwenden { get; set; }

        [JsonProperty("DebitorenKostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart DebitorenKostenart { get; set; }

        [JsonProperty("DebitorenKostenartVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool DebitorenKostenartVerwenden { get; set; }

        /// <summary>
        /// A double, so 0 is written even when no rebate is set, the same as the other numeric
        /// fields.
        /// </summary>
        [JsonProperty("DebitorenRabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double DebitorenRabatt { get; set; }

        [JsonProperty("DebitorenLieferart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lieferart DebitorenLieferart { get; set; }

        [JsonProperty("Vertreter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Vertreter Vertreter { get; set; }

        [JsonProperty("Lagerpreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lagerpreis { get; set; }

        /// <summary>
        /// Geburtsdatum is a string, not a DateTime. It passes through as received, with no parsing
        /// or format check, unlike the Z_ date fields.
        /// </summary>
        [JsonProperty("Geburtsdatum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Geburtsdatum { get; set; }

        /// <summary>
        /// The five Adresszeile fields each declare a 40-character limit, which is again only
        /// enforced by a DataAnnotations validator.
        /// </summary>
        [JsonProperty("Adresszeile1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile1 { get; set; }

        [JsonProperty("Adresszeile2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile2 { get; set; }

        [JsonProperty("Adresszeile3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile3 { get; set; }

        [JsonProperty("Adresszeile4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile4 { get; set; }

        [JsonProperty("Adresszeile5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Adresszeile5 { get; set; }

        [JsonProperty("WebshopBenutzer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WebshopBenutzer { get; set; }

        [JsonProperty("WebshopEMail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WebshopEMail { get; set; }

        [JsonProperty("WebshopPasswort", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string WebshopPasswort { get; set; }

        [JsonProperty("WebshopPasswortAlt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string WebshopPasswortAlt { get; set; }

        [JsonProperty("WebshopKonditionen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Kondition> WebshopKonditionen { get; set; }

        /// <summary>
        /// Lieferadresse and Rechnungsadresse hold full Adresse objects, each with its own standard
        /// fields and its own Zusatzfelder-backed properties. Serialization descends into them when
        /// they are set and skips them when null.
        /// </summary>
        [JsonProperty("Lieferadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Lieferadresse { get; set; }

        [JsonProperty("Rechnungsadresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Rechnungsadresse { get; set; }

        [JsonProperty("Sprache", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Sprache Sprache { get; set; }

        /// <summary>
        /// Suchfeld has no declared length limit.
        /// </summary>
        [JsonProperty("Suchfeld", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Suchfeld { get; set; }

        [JsonProperty("DebitorenSammelkonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto DebitorenSammelkonto { get; set; }

        [JsonProperty("KreditorenSammelkonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto KreditorenSammelkonto { get; set; }

        [JsonProperty("GLN", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string GLN { get; set; }

        [JsonProperty("DebitorenKondition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kondition DebitorenKondition { get; set; }

        [JsonProperty("DebitorenAuftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag DebitorenAuftrag { get; set; }

        /// <summary>
        /// Credit limit as a double. 0 is written when unset, so "no limit" and "limit 0" cannot be
        /// told apart in the JSON.
        /// </summary>
        [JsonProperty("DebitorenKreditlimite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double DebitorenKreditlimite { get; set; }

        [JsonProperty("DebitorenMWSTID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string DebitorenMWSTID { get; set; }

        [JsonProperty("DebitorenMWSTUID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string DebitorenMWSTUID { get; set; }

        /// <summary>
        /// Kleinmengenzuschlag and ESRNummer are nested objects named with their namespace. Like
        /// the other reference-type fields, they are omitted when null.
        /// </summary>
        [JsonProperty("Kleinmengenzuschlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Velvoto.Models.ZuschlagOBJ Kleinmengenzuschlag { get; set; }

        [JsonProperty("ESRNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Velvoto.Models.ESRNummer ESRNummer { get; set; }

        [JsonProperty("Buchungssperre", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Buchungssperre { get; set; }

        [JsonProperty("Photo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Photo { get; set; }

        [JsonProperty("LSV", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool LSV { get; set; }

        [JsonProperty("KreditorenAufwandkonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto KreditorenAufwandkonto { get; set; }

        [JsonProperty("KreditorenBuchungssperre", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenBuchungssperre { get; set; }

        [JsonProperty("KreditorenKostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart KreditorenKostenart { get; set; }

        [JsonProperty("KreditorenKonditionen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kondition KreditorenKonditionen { get; set; }

        [JsonProperty("KreditorenKostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle KreditorenKostenstelle { get; set; }

        [JsonProperty("KreditorenKundenNrBeiLieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KreditorenKundenNrBeiLieferant { get; set; }

        /// <summary>
        /// A double, written as 0 when unset, mirroring DebitorenRabatt on the Kreditoren side.
        /// </summary>
        [JsonProperty("KreditorenRabatt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double KreditorenRabatt { get; set; }

        [JsonProperty("KreditorenSteuercodeVerwenden", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenSteuercodeVerwenden { get; set; }

        [JsonProperty("KreditorenMWSTIDNummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KreditorenMWSTIDNummer { get; set; }

        [JsonProperty("KreditorenUIDMWST", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KreditorenUIDMWST { get; set; }

        [JsonProperty("KreditorenWaehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Velvoto.Models.Waehrung KreditorenWaehrung { get; set; }

        [JsonProperty("KreditorenBelegVorErfassen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenBelegVorErfassen { get; set; }

        [JsonProperty("KreditorenEinkaufsSperre", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenEinkaufsSperre { get; set; }

        [JsonProperty("KreditorenVerguetungsSperre", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenVerguetungsSperre { get; set; }

        [JsonProperty("KreditorenVerknuepfungMitBestellung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool KreditorenVerknuepfungMitBestellung { get; set; }

        /// <summary>
        /// The ten KreditorenKstAufteilung fields are plain strings with a declared 50-character
        /// limit each. Nothing here parses or checks their content.
        /// </summary>
        [JsonProperty("KreditorenKstAufteilung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung1 { get; set; }

        [JsonProperty("KreditorenKstAufteilung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung2 { get; set; }

        [JsonProperty("KreditorenKstAufteilung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung3 { get; set; }

        [JsonProperty("KreditorenKstAufteilung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung4 { get; set; }

        [JsonProperty("KreditorenKstAufteilung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung5 { get; set; }

        [JsonProperty("KreditorenKstAufteilung6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung6 { get; set; }

        [JsonProperty("KreditorenKstAufteilung7", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung7 { get; set; }

        [JsonProperty("KreditorenKstAufteilung8", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung8 { get; set; }

        [JsonProperty("KreditorenKstAufteilung9", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung9 { get; set; }

        [JsonProperty("KreditorenKstAufteilung10", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string KreditorenKstAufteilung10 { get; set; }

        /// <summary>
        /// HausNr is separate from Strasse and has no length attribute. Nothing in this class joins
        /// the two.
        /// </summary>
        [JsonProperty("HausNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HausNr { get; set; }

        [JsonProperty("EmailFuerAlle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool EmailFuerAlle { get; set; }

        /// <summary>
        /// AnredeForm is a nested object and is dropped from the output when null.
        /// </summary>
        [JsonProperty("AnredeForm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Velvoto.Models.AnredeForm AnredeForm { get; set; }

        /// <summary>
        /// Last standard field. As a bool, it is always serialized, even when false.
        /// </summary>
        [JsonProperty("ERechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool ERechnung { get; set; }
        #endregion
    }

}
