/*
 * Extends Dokument with order-handling helpers. Evaso and EvasoParzialmente compare Dokumentstatus
 * with GARSARIA_StatoOrdineList entries, and the GARSARIA_ properties read and write named
 * Zusatzfelder entries, some of them looking up employees in the shared
 * VelvotoValoriTabelle.Dipendenti table. Line filters split Positionen by the article's
 * GARSARIA_QuartaGamma and GARSARIA_IsImballaggio flags and feed the completion checks.
 * GARSARIA_CheckAndAddZUS_Ordine, called directly or through NuovoOrdineAcquisto, must run before
 * the accessors without try/catch are read, and the lists from GARSARIA_GetRigheImballaggi go back
 * to GARSARIA_SetRigheImballaggi after their quantities are edited. Clone makes a deep copy
 * through a JSON round trip.
 */
using Velvoto.Models;
using WelvaLix.Velvoto.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velvoto.Models
{
    public partial class Dokument
    {
        /// <summary>
        /// True only when the status number equals that of EVASO_TOTALMENTE; a null Dokumentstatus
        /// yields false instead of throwing.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool Evaso 
        { 
            get
            {
                return Dokumentstatus != null && Dokumentstatus.DokumentstatusNr == GARSARIA_StatoOrdineList.EVASO_TOTALMENTE.DokumentstatusNr;
            }
        }

        /// <summary>
        /// Same null-guarded test against EVASO_PARZIALMENTE.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool EvasoParzialmente
        {
            get
            {
                return Dokumentstatus != null && Dokumentstatus.DokumentstatusNr == GARSARIA_StatoOrdineList.EVASO_PARZIALMENTE.DokumentstatusNr;
            }
        }

        /// <summary>
        /// Flag kept in Zusatzfelder under Z_PresoInCarico. The getter maps any failure, whether a
        /// missing key, a null dictionary or an exception from Converters.CustomFieldToBool, to
        /// false, so false does not tell an unset entry from a stored false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_PresoInCarico
        {
            get
            {
                try
                {
                    return Converters.CustomFieldToBool(Zusatzfelder["Z_PresoInCarico"]);
                }
                catch
                {
                    return false;
                }
            }
            // The indexer adds or overwrites the key, so writing needs no seeding; a null
            // Zusatzfelder makes it throw, and the empty catch then drops the value without
            // notice.
            set
            {
                try
                {
                    Zusatzfelder["Z_PresoInCarico"] = value;
                }
                catch
                {
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public int GARSARIA_ID_Dipendente_PresoInCarico
        {
            // The stored value may be the int written by the setter, the 0 seeded by
            // GARSARIA_CheckAndAddZUS_Ordine, or a long produced by Newtonsoft.Json when reading a
            // JSON integer, so it goes through ToString; a stored null becomes an empty string
            // before Converters.CustomFieldToInt.
            get
            {
                return Converters.CustomFieldToInt(Zusatzfelder["Z_PresoInCaricoDa"]?.ToString() ?? "");

            }
            set
            {
                try
                {
                    Zusatzfelder["Z_PresoInCaricoDa"] = value;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Linear search of VelvotoValoriTabelle.Dipendenti by MitarbeiterNr; returns null when no
        /// employee has that number, which is the case for the seeded 0 unless the table holds an
        /// employee numbered 0. Because it reads GARSARIA_ID_Dipendente_PresoInCarico, a missing
        /// key throws here too.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public PROMitarbeiter GARSARIA_Dipendente_PresoInCarico
        {
            get
            {
                return VelvotoValoriTabelle.Dipendenti.FirstOrDefault(x => x.MitarbeiterNr == GARSARIA_ID_Dipendente_PresoInCarico);
            }
            set
            {
                // Assigning null stores 0, the same value GARSARIA_CheckAndAddZUS_Ordine seeds.
                GARSARIA_ID_Dipendente_PresoInCarico = value?.MitarbeiterNr ?? 0;
            }
        }

        /// <summary>
        /// Timestamp kept in Zusatzfelder as text. A stored null becomes an empty string before
        /// conversion, and any exception, from the lookup or from
        /// Converters.VelvotoStringToDateTime, yields null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public DateTime? GARSARIA_DataOraPresaInCarico
        {
            get
            {
                try
                {
                    return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_OraPresoInCarico"]?.ToString() ?? "");
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    // Stores the formatted string rather than the DateTime, so the entry
                    // serializes as text and the getter can parse it again after a clone or
                    // reload.
                    Zusatzfelder["Z_OraPresoInCarico"] = Converters.DateTimeToVelvotoString(value, true);
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// The 4Gamma properties mirror the four above with their own keys (Z_PresoInCarico4Gamma,
        /// Z_PresoInCaricoDa4Gamma, Z_OraPresoInCarico4Gamma), so writing one set leaves the
        /// other's entries untouched.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_PresoInCarico4Gamma
        {
            get
            {
                try
                {
                    return Converters.CustomFieldToBool(Zusatzfelder["Z_PresoInCarico4Gamma"]);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_PresoInCarico4Gamma"] = value;
                }
                catch
                {
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public int GARSARIA_ID_Dipendente_PresoInCarico4Gamma
        {
            get
            {

                // Same conversion path as GARSARIA_ID_Dipendente_PresoInCarico, and likewise
                // without try/catch.
                return Converters.CustomFieldToInt(Zusatzfelder["Z_PresoInCaricoDa4Gamma"]?.ToString() ?? "");

            }
            set
            {
                try
                {
                    Zusatzfelder["Z_PresoInCaricoDa4Gamma"] = value;
                }
                catch
                {
                }
            }
        }


        [Newtonsoft.Json.JsonIgnore()]
        public PROMitarbeiter GARSARIA_Dipendente_PresoInCarico4Gamma
        {
            get
            {

                // Null when no employee matches, including the seeded 0 unless an employee has
                // that number.
                return VelvotoValoriTabelle.Dipendenti.FirstOrDefault(x => x.MitarbeiterNr == GARSARIA_ID_Dipendente_PresoInCarico4Gamma);

            }
            set
            {
                // Null stores 0, matching the seeded value.
                GARSARIA_ID_Dipendente_PresoInCarico4Gamma = value?.MitarbeiterNr ?? 0;
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public DateTime? GARSARIA_DataOraPresaInCarico4Gamma
        {
            get
            {
                try
                {
                    return Converters.VelvotoStringToDateTime(Zusatzfelder["Z_OraPresoInCarico4Gamma"]?.ToString() ?? "");
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_OraPresoInCarico4Gamma"] = Converters.DateTimeToVelvotoString(value, true);
                }
                catch
                {
                }
            }

        }


        /// <summary>
        /// Free text under Z_NoteOrdine; the seeded null reads as an empty string, and the setter
        /// may store null again.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public string GARSARIA_NoteOrdine
        {
            get
            {
                return Zusatzfelder["Z_NoteOrdine"]?.ToString() ?? "";
            }
            set
            {
                try
                {
                    Zusatzfelder["Z_NoteOrdine"] = value;
                }
                catch
                {
                }
            }


        }

        /// <summary>
        /// Each line's Artikel is dereferenced, so a line without an Artikel makes this getter
        /// throw a NullReferenceException.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public List<Position> GARSARIA_RigheNormali
        {
            // Excludes packaging lines; null when Positionen is null.
            get { return Positionen?.Where(x => x.Artikel.GARSARIA_QuartaGamma == false && x.Artikel.GARSARIA_IsImballaggio == false)?.ToList(); }
        }

        /// <summary>
        /// Mirror of GARSARIA_RigheNormali selecting lines whose article has GARSARIA_QuartaGamma
        /// equal to true; packaging lines are excluded from both lists.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public List<Position> GARSARIA_RigheQuartaGamma
        {
            get { return Positionen?.Where(x => x.Artikel.GARSARIA_QuartaGamma == true && x.Artikel.GARSARIA_IsImballaggio == false)?.ToList(); }
        }

        /// <summary>
        /// False when Positionen is null or no normal line is marked GARSARIA_RigaEvasa.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_HasRigheNormaliEvase
        {
            get { return GARSARIA_RigheNormali?.Any(x => x.GARSARIA_RigaEvasa) ?? false; }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_HasRigheQuartaGammaEvase
        {
            get { return GARSARIA_RigheQuartaGamma?.Any(x => x.GARSARIA_RigaEvasa) ?? false; }
        }

        /// <summary>
        /// True unless some normal line is not evasa, so a null Positionen or an order with no
        /// normal lines counts as complete. Example: lines marked [true, false] give Any(false) =
        /// true and a result of false; [true, true] or [] give true.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_TutteRigheNormaliEvase
        {
            get { return (GARSARIA_RigheNormali?.Any(x => x.GARSARIA_RigaEvasa == false) ?? false) == false; }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public bool GARSARIA_TutteRigheQuartaGammaEvase
        {
            get { return (GARSARIA_RigheQuartaGamma?.Any(x => x.GARSARIA_RigaEvasa == false) ?? false) == false; }
        }





        #region Metodi singoli
        /// <summary>
        /// Creates an empty Dokument whose Zusatzfelder already holds every key the helper
        /// properties read; all other members keep their defaults.
        /// </summary>
        public static Dokument NuovoOrdineAcquisto()
        {
            Dokument ordine = new Dokument();
            GARSARIA_CheckAndAddZUS_Ordine(ordine);
            return ordine;

        }
        public void GARSARIA_CheckAndAddZUS_Ordine()
        {
            GARSARIA_CheckAndAddZUS_Ordine(this);
        }
        /// <summary>
        /// Seeds the seven keys the accessors read: null for Z_NoteOrdine and the two timestamps,
        /// false for the two flags and 0 for the two employee ids. Existing keys keep their values,
        /// so a second call has no further effect; a null ordine throws.
        /// </summary>
        public static void GARSARIA_CheckAndAddZUS_Ordine(Dokument ordine)
        {
            // An empty dictionary is replaced too, so anyone holding the old empty instance no
            // longer sees later writes; a non-empty one is kept and only missing keys are added.
            if (ordine.Zusatzfelder == null || ordine.Zusatzfelder.Count == 0)
            {
                ordine.Zusatzfelder = new Dictionary<string, object>();
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_NoteOrdine"))
            {
                ordine.Zusatzfelder.Add("Z_NoteOrdine", null);
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_OraPresoInCarico"))
            {
                ordine.Zusatzfelder.Add("Z_OraPresoInCarico", null);
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_PresoInCarico"))
            {
                ordine.Zusatzfelder.Add("Z_PresoInCarico", false);
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_PresoInCaricoDa"))
            {
                ordine.Zusatzfelder.Add("Z_PresoInCaricoDa", 0);
            }



            if (!ordine.Zusatzfelder.ContainsKey("Z_OraPresoInCarico4Gamma"))
            {
                ordine.Zusatzfelder.Add("Z_OraPresoInCarico4Gamma", null);
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_PresoInCarico4Gamma"))
            {
                ordine.Zusatzfelder.Add("Z_PresoInCarico4Gamma", false);
            }

            if (!ordine.Zusatzfelder.ContainsKey("Z_PresoInCaricoDa4Gamma"))
            {
                ordine.Zusatzfelder.Add("Z_PresoInCaricoDa4Gamma", 0);
            }



        }
        public Dokument Clone()
        {
            return Clone(this);
        }
        public static Dokument Clone(Dokument dokumentoSorgente)
        {
            // Deep copy by a JSON round trip: JsonIgnore properties are not copied directly but
            // follow from the serialized fields, and null members are dropped per
            // NullValueHandling.Ignore, so they are read back as null although the members are
            // marked Required.AllowNull.
            var settings = new Newtonsoft.Json.JsonSerializerSettings { ContractResolver = new NullMembersResolver() };
            // Writing uses default settings, so the source's NullValueHandling.Ignore and the
            // default loop handling apply; only reading uses NullMembersResolver. The copy is
            // built from text, so it shares no mutable object with the source, and Zusatzfelder
            // values come back as Newtonsoft.Json types, for example integers as long.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Dokument>(Newtonsoft.Json.JsonConvert.SerializeObject(dokumentoSorgente), settings);
        }

        /// <summary>
        /// Resolver for Clone: builds the usual properties and then resets Required to Default on
        /// each, so keys omitted for null members no longer fail deserialization; the other
        /// attribute settings, such as NullValueHandling, stay in force.
        /// </summary>
        private class NullMembersResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
        {
            protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                property.Required = Newtonsoft.Json.Required.Default;
                return property;
            }
        }

        public List<Position> GARSARIA_GetRigheImballaggi()
        {
            return GARSARIA_GetRigheImballaggi(this);
        }

        /// <summary>
        /// Returns null when the order or its Positionen is null or empty, so an order without
        /// lines gets no packaging list. Otherwise it returns the order's own packaging lines plus
        /// a new zero-quantity line for each article in VelvotoValoriTabelle.GARSARIA_Imballaggi
        /// not yet present by ArtikelNr. Example: an order with a packaging line for article 5 and
        /// a table with articles 5 and 7 yields the existing line for 5 and a new line for 7 at
        /// quantity 0.
        /// </summary>
        public static List<Position> GARSARIA_GetRigheImballaggi(Dokument Ordine)
        {
            List<Position> output = null;
            if (Ordine != null && Ordine.Positionen != null && Ordine.Positionen.Count > 0)
            {
                output = Ordine.Positionen.Where(x => x.Artikel.GARSARIA_IsImballaggio == true).ToList();
                if (output == null || output.Count == 0)
                {
                    output = new List<Position>();
                }

                foreach (var imballaggio in VelvotoValoriTabelle.GARSARIA_Imballaggi)
                {
                    // Matching by ArtikelNr, not by instance, keeps an article that already has a
                    // line from getting a second one.
                    if (output.FirstOrDefault(x => x.Artikel.ArtikelNr == imballaggio.ArtikelNr) == null)
                    {
                        // The added lines are not inserted into the order;
                        // GARSARIA_SetRigheImballaggi decides that from the quantities.
                        var rigaImb = new Position() { Artikel = imballaggio, GARSARIA_QuantitaEffettiva = 0, Positionstyp = 1 };
                        rigaImb.GARSARIA_CheckAndAddZUS_Righe();
                        output.Add(rigaImb);
                    }
                }
            }

            return output;
        }
        public void GARSARIA_SetRigheImballaggi(List<Position> RigheImballaggi)
        {
            GARSARIA_SetRigheImballaggi(this, RigheImballaggi);
        }

        /// <summary>
        /// A null order counts as needing partial completion and yields true. Otherwise the result
        /// is true when any normal or QuartaGamma line is not evasa; packaging lines are not
        /// considered. Example: all normal lines evasa and one QuartaGamma line open give true; an
        /// order whose only lines are packaging gives false.
        /// </summary>
        public static bool GARSARIA_OrdineDaEvadereParzialmente(Dokument Ordine)
        {
            bool output = true;
            if (Ordine != null)
            {
                output = Ordine.GARSARIA_TutteRigheNormaliEvase == false || Ordine.GARSARIA_TutteRigheQuartaGammaEvase == false;
            }

            return output;
        }

        public bool GARSARIA_OrdineDaEvadereParzialmente()
        {
            return GARSARIA_OrdineDaEvadereParzialmente(this);
        }

        /// <summary>
        /// Applies the edited packaging list: a line already in Positionen is removed when its
        /// GARSARIA_QuantitaEffettiva is 0, and a line not yet in it is added when its quantity is
        /// above 0. Lines in the order with a positive quantity, and new lines at 0 or below, are
        /// left as they are. Nothing happens when the order has no lines, matching
        /// GARSARIA_GetRigheImballaggi returning null in that case.
        /// </summary>
        public static void GARSARIA_SetRigheImballaggi(Dokument Ordine, List<Position> RigheImballaggi)
        {
            if (Ordine != null && Ordine.Positionen != null && Ordine.Positionen.Count > 0 && RigheImballaggi != null && RigheImballaggi.Count > 0)
            {
                foreach (var riga in RigheImballaggi)
                {
                    // Contains uses the Position's equality; for reference equality only the same
                    // instances returned by GARSARIA_GetRigheImballaggi match.
                    if (Ordine.Positionen.Contains(riga))
                    {
                        if (riga.GARSARIA_QuantitaEffettiva == 0)
                        {
                            // The loop walks RigheImballaggi, not Positionen, so changing
                            // Positionen here does not disturb the enumeration as long as the two
                            // are different lists.
                            Ordine.Positionen.Remove(riga);
                        }
                    }
                    else
                    {
                        if (riga.GARSARIA_QuantitaEffettiva > 0)
                        {
                            Ordine.Positionen.Add(riga);
                        }
                    }
                }
                
            }
        }


        #endregion


    }
}
