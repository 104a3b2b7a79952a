/*
 * Order-line model whose JsonProperty members map a serialized position, wrapped by JsonIgnore
 * helper properties that build display strings and give typed access to custom fields. The
 * GARSARIA_ helpers, apart from GARSARIA_QuantitaEffettiva and GARSARIA_DescrizioneRiga, read and
 * write the Zusatzfelder dictionary under fixed Z_ keys, so those values travel with the position
 * when it is serialized. Every one of these custom-field getters except GARSARIA_DataOraEvaso
 * indexes the dictionary without a guard, so GARSARIA_CheckAndAddZUS_Righe has to seed the keys
 * before they are read. The setters create the dictionary when it is null and discard any
 * exception raised while storing. The display helpers reach related objects through
 * null-conditional access, so a missing Artikel, Positionsart or Einheit yields empty or null
 * parts instead of an exception.
 */
using Newtonsoft.Json;
using WelvaLix.Velvoto.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Velvoto.Models
{
    /// <summary>  Position   </summary>
    public class Position
    {
        /// <summary>
        /// Short label built from the number followed directly by the Positionsart name, with no
        /// separator: 3 and "Text" give "3Text". A null Positionsart gives just "3", because a null
        /// string concatenates as empty.
        /// </summary>
        [JsonIgnore]
        public string Posizione
    {
      get
      {
                return this.DokumentpositionNr.ToString() + this.Positionsart?.Bezeichnung;
      }
    }
        /// <summary>
        /// Bezeichnung of the Lagereinheit, passed on as null, not as an empty string, when no
        /// Lagereinheit is attached.
        /// </summary>
        [JsonIgnore]
        public string UM
        {
            get
            {
                return this.Lagereinheit?.Bezeichnung;
            }
        }
        /// <summary>
        /// Bezeichnung of the Rechnungseinheit; like UM it returns null when that Einheit is
        /// missing.
        /// </summary>
        [JsonIgnore]
        public string UF
        {
            get
            {
                return this.Rechnungseinheit?.Bezeichnung;
            }
        }
        /// <summary>
        /// ArtikelNr of the linked Artikel, or null when the position has no Artikel.
        /// </summary>
        [JsonIgnore]
        public string CodiceArticolo
        {
            get
            {
                return this.Artikel?.ArtikelNr;
            }
        }
        /// <summary>
        /// Joins Bezeichnung1 and Bezeichnung2 of the Artikel with one space. Null parts
        /// concatenate as empty, so a missing Artikel gives a single space and an article with only
        /// Bezeichnung1 "Vite" gives "Vite " with a trailing space.
        /// </summary>
        [JsonIgnore]
        public string GARSARIA_DescrizioneRiga
        {
            get
            {
                return this.Artikel?.Bezeichnung1 + " " + this.Artikel?.Bezeichnung2;
            }
        }

        /// <summary>
        /// Reads the "Z_ValoreOrdinato" custom field; the indexer throws if Zusatzfelder is null or
        /// lacks the key, so call GARSARIA_CheckAndAddZUS_Righe first.
        /// </summary>
        [JsonIgnore]
        public double GARSARIA_ValoreOrdinato
        {
            // After seeding, the stored value is the boxed int 0, which formats as "0". After the
            // setter has run, it is a boxed double. Either way it reaches the converter as
            // invariant text.
            get
            {
                // A null stored value is passed on as an empty string for the converter to handle;
                // a stored number is written with the invariant culture, as the converter reads it.
                return Converters.CustomFieldToDouble(System.Convert.ToString(this.Zusatzfelder["Z_ValoreOrdinato"], System.Globalization.CultureInfo.InvariantCulture));
            }
            // The double is stored boxed and replaces whatever was under the key. If the
            // dictionary throws, the exception is discarded and the key keeps its previous
            // content.
            set
            {
                // A null dictionary is created first, so the value is kept.
                try
                {
                    (this.Zusatzfelder ??= new Dictionary<string, object>())["Z_ValoreOrdinato"] = value;
                }
                catch
                {
                }
            }
        }
        /// <summary>  Position - Menge   </summary>
        [JsonIgnore]
        public double GARSARIA_QuantitaEffettiva
        {
            // Alias of the serialized Menge, not a custom field, so it needs no seeding and is not
            // affected by the state of Zusatzfelder.
            get
            {
                return this.Menge;
            }
            set
            {
                // Writes Menge itself, so a change made here is what gets serialized as Menge.
                this.Menge = value;
            }
        }
        [JsonIgnore]
        public string GARSARIA_NoteOperatore
        {
            // A null stored note, which is how seeding leaves it, reads as an empty string. A
            // missing key or a null dictionary is not guarded here.
            get
            {
                return this.Zusatzfelder["Z_NoteOperatore"]?.ToString() ?? "";
            }
            // Stores the string as given, null included; a later read turns a stored null back
            // into an empty string.
            set
            {
                try
                {
                    (this.Zusatzfelder ??= new Dictionary<string, object>())["Z_NoteOperatore"] = value;
                }
                catch
                {
                }
            }
        }
        [JsonIgnore]
        public bool GARSARIA_RigaEvasa
        {
            get
            {
                // Unlike its neighbours, this getter hands the raw stored object, not a string, to
                // Converters.CustomFieldToBool; seeding puts the boxed bool false there.
                return Converters.CustomFieldToBool(this.Zusatzfelder["Z_Evaso"]);
            }
            // Stores the bool boxed. An exception while storing is discarded, as in the other
            // custom-field setters.
            set
            {
                try
                {
                    (this.Zusatzfelder ??= new Dictionary<string, object>())["Z_Evaso"] = value;
                }
                catch
                {
                }
            }
        }
        [JsonIgnore]
        public int GARSARIA_ID_Dipendente_Evaso
        {
            get
            {
                // A stored null, as seeded, becomes an empty string before conversion. A stored
                // int is formatted to its digits first, so 42 reaches the converter as "42".
                return Converters.CustomFieldToInt(this.Zusatzfelder["Z_EvasoCollaboratore"]?.ToString() ?? "");
            }
            // Stores the int itself. GARSARIA_Dipendente_Evaso writes 0 here when it is given
            // null, so a cleared entry holds 0 rather than the seeded null.
            set
            {
                try
                {
                    (this.Zusatzfelder ??= new Dictionary<string, object>())["Z_EvasoCollaboratore"] = value;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Looks up the employee in the shared VelvotoValoriTabelle.Dipendenti list each time it is
        /// read; returns null when no entry matches the stored number.
        /// </summary>
        [JsonIgnore]
        public PROMitarbeiter GARSARIA_Dipendente_Evaso
        {
            get
            {
              // The predicate calls the ID getter once for each list element it checks, so the
              // custom field is read and converted again on every comparison. If several employees
              // share a MitarbeiterNr, FirstOrDefault returns the first one in list order.
              return VelvotoValoriTabelle.Dipendenti.FirstOrDefault(x => x.MitarbeiterNr == this.GARSARIA_ID_Dipendente_Evaso);
            }
            set
            {
                // Only the MitarbeiterNr is kept, not the object. A later read returns whichever
                // list entry has that number at read time, which may be another instance or null.
                this.GARSARIA_ID_Dipendente_Evaso = (value != null) ? value.MitarbeiterNr : 0;
            }
        }
        /// <summary>
        /// Completion time kept in the "Z_EvasoOra" custom field as a Velvoto date string.
        /// </summary>
        [JsonIgnore]
        public DateTime? GARSARIA_DataOraEvaso
        {
            // Any exception, from the unguarded indexer or from the date conversion, is swallowed
            // here. So, unlike the other custom-field getters, this one returns null instead of
            // throwing on an unseeded position.
            get
            {
                try
                {
                    // A stored null is passed on as an empty string; what that yields is decided
                    // by Converters.VelvotoStringToDateTime.
                    return Converters.VelvotoStringToDateTime(this.Zusatzfelder["Z_EvasoOra"]?.ToString() ?? "");
                }
                catch
                {
                }

                // Reached only when the lookup or conversion above threw.
                return null;
            }
            // Assigning null does not remove the key: the key stays and holds whatever
            // DateTimeToVelvotoString returns for null.
            set
            {
                try
                {
                    // The value, including null, is converted to a Velvoto string before storing;
                    // its meaning depends on the second argument true.
                    (this.Zusatzfelder ??= new Dictionary<string, object>())["Z_EvasoOra"] = Converters.DateTimeToVelvotoString(value, true);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Instance shortcut that seeds this position's own custom fields through the static
        /// overload.
        /// </summary>
        public void GARSARIA_CheckAndAddZUS_Righe()
        {
            GARSARIA_CheckAndAddZUS_Righe(this);
        }
        /// <summary>
        /// Seeds the five keys the GARSARIA_ helpers read. Only missing keys are added, so existing
        /// values are kept and a second call changes nothing.
        /// </summary>
        public static void GARSARIA_CheckAndAddZUS_Righe(Position riga)
        {
            // A null position is ignored and nothing is created.
            if (riga != null)
            {
                // An empty dictionary is replaced by a fresh one, just as a null one is. The keys
                // below are then added to whichever dictionary the position now holds.
                if (riga.Zusatzfelder == null || riga.Zusatzfelder.Count == 0)
                {
                    riga.Zusatzfelder = new Dictionary<string, object>();
                }

                // Each key is checked on its own, so a dictionary that already holds some of them
                // only receives the missing ones.
                if (!riga.Zusatzfelder.ContainsKey("Z_ValoreOrdinato"))
                {
                    // Seeded as int 0, not as a double; GARSARIA_ValoreOrdinato reads it through
                    // its invariant text form, so the converter receives "0".
                    riga.Zusatzfelder.Add("Z_ValoreOrdinato", 0);
                }

                if (!riga.Zusatzfelder.ContainsKey("Z_Evaso"))
                {
                    // Seeded as the bool false, which GARSARIA_RigaEvasa passes unchanged to its
                    // converter.
                    riga.Zusatzfelder.Add("Z_Evaso", false);
                }

                if (!riga.Zusatzfelder.ContainsKey("Z_EvasoCollaboratore"))
                {
                    // Seeded null; the ID getter turns it into an empty string before conversion,
                    // and GARSARIA_Dipendente_Evaso looks up whatever number that conversion
                    // produces.
                    riga.Zusatzfelder.Add("Z_EvasoCollaboratore", null);
                }

                if (!riga.Zusatzfelder.ContainsKey("Z_EvasoOra"))
                {
                    // Seeded null; GARSARIA_DataOraEvaso passes it on as an empty string and
                    // returns null if that conversion throws.
                    riga.Zusatzfelder.Add("Z_EvasoOra", null);
                }

                if (!riga.Zusatzfelder.ContainsKey("Z_NoteOperatore"))
                {
                    // Seeded null, which GARSARIA_NoteOperatore reads back as an empty string.
                    riga.Zusatzfelder.Add("Z_NoteOperatore", null);
                }
            }
        }

        /// <summary>
        /// Title made of the number, the Positionsart name and Bezeichnung1, separated by single
        /// spaces: 3, "Artikel" and "Vite" give "3 Artikel Vite". A null Positionsart leaves two
        /// adjacent spaces, giving "3  Vite".
        /// </summary>
        [JsonIgnore]
        public string PXAPP_Posizione_Title
        {
            get
            {
                return this.DokumentpositionNr.ToString() + " " + this.Positionsart?.Bezeichnung + " " + this.Bezeichnung1;
            }
        }
        /// <summary>
        /// ArtikelNr and Bezeichnung1 of the Artikel joined by one space. With no Artikel both
        /// parts are empty and the result is a single space.
        /// </summary>
        [JsonIgnore]
        public string PXAPP_Articolo
        {
            get
            {
                return this.Artikel?.ArtikelNr + " " + this.Artikel?.Bezeichnung1;
            }
        }

        /// <summary>  Position - DokumentpositionNr   </summary>
        [JsonProperty(PropertyName = "DokumentpositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DokumentpositionNr { get; set; }
        /// <summary>  Position - PositionNr   </summary>
        [JsonProperty(PropertyName = "PositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int PositionNr { get; set; }
        /// <summary>  Position - Artikel   </summary>
        [JsonProperty(PropertyName = "Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        /// <summary>  Position - Auftrag   </summary>
        [JsonProperty(PropertyName = "Auftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        /// <summary>  Position - Serviceauftrag   </summary>
        [JsonProperty(PropertyName = "Serviceauftrag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }
        /// <summary>  Position - Bezeichnung1   </summary>
        [JsonProperty(PropertyName = "Bezeichnung1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung1 { get; set; }
        /// <summary>  Position - Bezeichnung2   </summary>
        [JsonProperty(PropertyName = "Bezeichnung2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung2 { get; set; }
        /// <summary>  Position - Bezeichnung3   </summary>
        [JsonProperty(PropertyName = "Bezeichnung3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung3 { get; set; }
        /// <summary>  Position - Bezeichnung4   </summary>
        [JsonProperty(PropertyName = "Bezeichnung4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung4 { get; set; }
        /// <summary>  Position - Bezeichnung5   </summary>
        [JsonProperty(PropertyName = "Bezeichnung5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string Bezeichnung5 { get; set; }
        /// <summary>  Position - Bild   </summary>
        [JsonProperty(PropertyName = "Bild", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Bild { get; set; }
        /// <summary>  Position - Dim2   </summary>
        [JsonProperty(PropertyName = "Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }
        /// <summary>  Position - Lagerbewegungen   </summary>
        [JsonProperty(PropertyName = "Lagerbewegungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Lagerbewegung> Lagerbewegungen { get; set; }
        /// <summary>  Position - Eingangsstempel   </summary>
        [JsonProperty(PropertyName = "Eingangsstempel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(250)]
        public string Eingangsstempel { get; set; }
        /// <summary>  Position - Lagereinheit   </summary>
        [JsonProperty(PropertyName = "Lagereinheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit Lagereinheit { get; set; }
        /// <summary>  Position - Rechnungseinheit   </summary>
        [JsonProperty(PropertyName = "Rechnungseinheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit Rechnungseinheit { get; set; }
        /// <summary>  Position - EinkaufspreisFW   </summary>
        [JsonProperty(PropertyName = "EinkaufspreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double EinkaufspreisFW { get; set; }
        /// <summary>  Position - EinkaufspreisSW   </summary>
        [JsonProperty(PropertyName = "EinkaufspreisSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double EinkaufspreisSW { get; set; }
        /// <summary>  Position - Ertragskonto   </summary>
        [JsonProperty(PropertyName = "Ertragskonto", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Konto Ertragskonto { get; set; }
        /// <summary>  Position - Gebinde   </summary>
        [JsonProperty(PropertyName = "Gebinde", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gebinde { get; set; }
        /// <summary>  Position - Gewicht   </summary>
        [JsonProperty(PropertyName = "Gewicht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Gewicht { get; set; }
        /// <summary>  Position - GtinStufe   </summary>
        [JsonProperty(PropertyName = "GtinStufe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }
        /// <summary>  Position - Gutschein   </summary>
        [JsonProperty(PropertyName = "Gutschein", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Gutschein Gutschein { get; set; }
        /// <summary>  Position - Inhalt   </summary>
        [JsonProperty(PropertyName = "Inhalt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Inhalt { get; set; }
        /// <summary>  Position - IstOption   </summary>
        [JsonProperty(PropertyName = "IstOption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool IstOption { get; set; }
        /// <summary>  Position - Kundenbestellnummer   </summary>
        [JsonProperty(PropertyName = "Kundenbestellnummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(35)]
        public string Kundenbestellnummer { get; set; }
        /// <summary>  Position - Kundenbestellposition   </summary>
        [JsonProperty(PropertyName = "Kundenbestellposition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(6)]
        public string Kundenbestellposition { get; set; }
        /// <summary>  Position - Kostenart   </summary>
        [JsonProperty(PropertyName = "Kostenart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenart Kostenart { get; set; }
        /// <summary>  Position - Kostenstelle   </summary>
        [JsonProperty(PropertyName = "Kostenstelle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Kostenstelle Kostenstelle { get; set; }
        /// <summary>  Position - Dim1   </summary>
        [JsonProperty(PropertyName = "Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }
        /// <summary>  Position - Lagerpreis   </summary>
        [JsonProperty(PropertyName = "Lagerpreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Lagerpreis { get; set; }
        /// <summary>  Position - Lieferant   </summary>
        [JsonProperty(PropertyName = "Lieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Lieferant { get; set; }
        /// <summary>  Position - Liefertermin   </summary>
        [JsonProperty(PropertyName = "Liefertermin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Liefertermin { get; set; }
        /// <summary>  Position - Marge   </summary>
        [JsonProperty(PropertyName = "Marge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Marge { get; set; }
        /// <summary>  Position - Menge   </summary>
        [JsonProperty(PropertyName = "Menge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Menge { get; set; }
        /// <summary>  Position - MengeOptional   </summary>
        [JsonProperty(PropertyName = "MengeOptional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeOptional { get; set; }
        /// <summary>  Position - MengeVerr   </summary>
        [JsonProperty(PropertyName = "MengeVerr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerr { get; set; }
        /// <summary>  Position - MengeVerrOptional   </summary>
        [JsonProperty(PropertyName = "MengeVerrOptional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double MengeVerrOptional { get; set; }
        /// <summary>  Position - OccasionsObjektVerkauf   </summary>
        [JsonProperty(PropertyName = "OccasionsObjektVerkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Occasionsobjekt OccasionsObjektVerkauf { get; set; }
        /// <summary>  Position - OccasionsObjektAnkauf   </summary>
        [JsonProperty(PropertyName = "OccasionsObjektAnkauf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Occasionsobjekt OccasionsObjektAnkauf { get; set; }
        /// <summary>  Position - OccasionsObjektSerienummer   </summary>
        [JsonProperty(PropertyName = "OccasionsObjektSerienummer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(100)]
        public string OccasionsObjektSerienummer { get; set; }
        /// <summary>  Position - NichtAnzeigen   </summary>
        [JsonProperty(PropertyName = "NichtAnzeigen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool NichtAnzeigen { get; set; }
        /// <summary>  Position - ExterneNotizen   </summary>
        [JsonProperty(PropertyName = "ExterneNotizen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExterneNotizen { get; set; }
        /// <summary>  Position - ExterneNotizenRTF   </summary>
        [JsonProperty(PropertyName = "ExterneNotizenRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExterneNotizenRTF { get; set; }
        /// <summary>  Position - InterneNotizen   </summary>
        [JsonProperty(PropertyName = "InterneNotizen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InterneNotizen { get; set; }
        /// <summary>  Position - InterneNotizenRTF   </summary>
        [JsonProperty(PropertyName = "InterneNotizenRTF", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InterneNotizenRTF { get; set; }
        /// <summary>  Position - Optional   </summary>
        [JsonProperty(PropertyName = "Optional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Optional { get; set; }
        /// <summary>  Position - Positionsart   </summary>
        [JsonProperty(PropertyName = "Positionsart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Positionsart Positionsart { get; set; }
        /// <summary>  Position - Kundeninstallationen   </summary>
        [JsonProperty(PropertyName = "Kundeninstallationen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Installation> Kundeninstallationen { get; set; }
        /// <summary>  Position - ServiceauftragspositionNr   </summary>
        [JsonProperty(PropertyName = "ServiceauftragspositionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ServiceauftragspositionNr { get; set; }
        /// <summary>  Position - Positionstyp   </summary>
        [JsonProperty(PropertyName = "Positionstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Positionstyp { get; set; }
        /// <summary>  Position - Preisdefinition   </summary>
        [JsonProperty(PropertyName = "Preisdefinition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Preisdefinition { get; set; }
        /// <summary>  Position - PreisdefinitionOptional   </summary>
        [JsonProperty(PropertyName = "PreisdefinitionOptional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreisdefinitionOptional { get; set; }
        /// <summary>  Position - PreisdefinitionZusatzartikel   </summary>
        [JsonProperty(PropertyName = "PreisdefinitionZusatzartikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreisdefinitionZusatzartikel { get; set; }
        /// <summary>  Position - PreisFW   </summary>
        [JsonProperty(PropertyName = "PreisFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? PreisFW { get; set; }
        /// <summary>  Position - PreisSW   </summary>
        [JsonProperty(PropertyName = "PreisSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double PreisSW { get; set; }
        /// <summary>  Position - RabattProzent   </summary>
        [JsonProperty(PropertyName = "RabattProzent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RabattProzent { get; set; }
        /// <summary>  Position - RabattFW   </summary>
        [JsonProperty(PropertyName = "RabattFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RabattFW { get; set; }
        /// <summary>  Position - Rapport   </summary>
        [JsonProperty(PropertyName = "Rapport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Rapport Rapport { get; set; }
        /// <summary>  Position - AutomatischRechnenVon   </summary>
        [JsonProperty(PropertyName = "AutomatischRechnenVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int AutomatischRechnenVon { get; set; }
        /// <summary>  Position - Rekapitulation   </summary>
        [JsonProperty(PropertyName = "Rekapitulation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Rekapitulation { get; set; }
        /// <summary>  Position - RueckstandMenge   </summary>
        [JsonProperty(PropertyName = "RueckstandMenge", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double RueckstandMenge { get; set; }
        /// <summary>  Position - Steuercode   </summary>
        [JsonProperty(PropertyName = "Steuercode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Steuercode Steuercode { get; set; }
        /// <summary>  Position - Leistungsverwaltungstyp   </summary>
        [JsonProperty(PropertyName = "Leistungsverwaltungstyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Leistungsverwaltungstyp { get; set; }
        /// <summary>  Position - SteuerFW   </summary>
        [JsonProperty(PropertyName = "SteuerFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerFW { get; set; }
        /// <summary>  Position - SteuerSW   </summary>
        [JsonProperty(PropertyName = "SteuerSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SteuerSW { get; set; }
        /// <summary>  Position - Stuecklistenkopf   </summary>
        [JsonProperty(PropertyName = "Stuecklistenkopf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Stuecklistenkopf { get; set; }
        /// <summary>  Position - Subtotalbezeichnungen   </summary>
        [JsonProperty(PropertyName = "Subtotalbezeichnungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<string> Subtotalbezeichnungen { get; set; }
        /// <summary>  Position - Dim3   </summary>
        [JsonProperty(PropertyName = "Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }
        /// <summary>  Position - TotalFW   </summary>
        [JsonProperty(PropertyName = "TotalFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalFW { get; set; }
        /// <summary>  Position - TotalInklusivFW   </summary>
        [JsonProperty(PropertyName = "TotalInklusivFW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalInklusivFW { get; set; }
        /// <summary>  Position - TotalInklusivSW   </summary>
        [JsonProperty(PropertyName = "TotalInklusivSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalInklusivSW { get; set; }
        /// <summary>  Position - TotalOptional   </summary>
        [JsonProperty(PropertyName = "TotalOptional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalOptional { get; set; }
        /// <summary>  Position - TotalSW   </summary>
        [JsonProperty(PropertyName = "TotalSW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalSW { get; set; }
        /// <summary>  Position - Verpackungen   </summary>
        [JsonProperty(PropertyName = "Verpackungen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Verpackungen { get; set; }
        /// <summary>  Position - Vertreter   </summary>
        [JsonProperty(PropertyName = "Vertreter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Vertreter Vertreter { get; set; }
        /// <summary>  Position - Zusatzartikelreferenz   </summary>
        [JsonProperty(PropertyName = "Zusatzartikelreferenz", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Zusatzartikelreferenz { get; set; }
        /// <summary>  Position - Rechnen   </summary>
        [JsonProperty(PropertyName = "Rechnen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Rechnen { get; set; }
        /// <summary>  Position - GesamtrabattVerbuchungAufteilen   </summary>
        [JsonProperty(PropertyName = "GesamtrabattVerbuchungAufteilen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool GesamtrabattVerbuchungAufteilen { get; set; }
        /// <summary>  Position - DokumentVon   </summary>
        [JsonProperty(PropertyName = "DokumentVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument DokumentVon { get; set; }
        /// <summary>  Position - ErstelltAm   </summary>
        [JsonProperty(PropertyName = "ErstelltAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltAm { get; set; }
        /// <summary>  Position - ErstelltVon   </summary>
        [JsonProperty(PropertyName = "ErstelltVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErstelltVon { get; set; }
        /// <summary>  Position - GeaendertAm   </summary>
        [JsonProperty(PropertyName = "GeaendertAm", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertAm { get; set; }
        /// <summary>  Position - GeaendertVon   </summary>
        [JsonProperty(PropertyName = "GeaendertVon", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GeaendertVon { get; set; }
        /// <summary>  Position - Zusatzfelder   </summary>
        [JsonProperty(PropertyName = "Zusatzfelder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, object> Zusatzfelder { get; set; }
    }
}
