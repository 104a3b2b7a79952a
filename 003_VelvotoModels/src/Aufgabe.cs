/*
 * Defines a family of JSON models that derive from DefaulModel and nest into one another. Aufgabe
 * links to AufgabeArt, CRMPrioritaet and Status and to many other models, and it may carry a
 * further Aufgabe in FolgeAktivitaet. Every property uses NullValueHandling.Ignore, so null
 * references and null strings are left out when JSON is written. The int and bool properties are
 * always written, as 0 or false when unset. The StringLength attributes set upper bounds only for
 * code that runs DataAnnotations validation; Newtonsoft does not check them on read or write, and
 * a null string passes that validation.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    /// <summary>
    /// A JSON null arriving for a value-type property such as AufgabeNr is skipped under
    /// NullValueHandling.Ignore, so the property keeps 0 instead of the read failing.
    /// </summary>
    public class Aufgabe : DefaulModel
    {
        [JsonProperty("AufgabeNr", NullValueHandling = NullValueHandling.Ignore)]
        public int AufgabeNr { get; set; }

        /// <summary>
        ///  Lenght:150; 
        /// </summary>        
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLength(150)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Artikel, Auftrag, Serviceauftrag, Bestellung, Brief and Dokument are separate optional
        /// references, and nothing in this class requires that exactly one of them, or any, be set.
        /// </summary>
        [JsonProperty("Artikel", NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        [JsonProperty("AufgabeArt", NullValueHandling = NullValueHandling.Ignore)]
        public AufgabeArt AufgabeArt { get; set; }

        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }

        [JsonProperty("Serviceauftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Serviceauftrag Serviceauftrag { get; set; }

        [JsonProperty("Bestellung", NullValueHandling = NullValueHandling.Ignore)]
        public Bestellung Bestellung { get; set; }

        [JsonProperty("Brief", NullValueHandling = NullValueHandling.Ignore)]
        public Brief Brief { get; set; }

        [JsonProperty("Dokument", NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        [JsonProperty("ErinnerungMin", NullValueHandling = NullValueHandling.Ignore)]
        public int ErinnerungMin { get; set; }

        [JsonProperty("AnzeigenAls", NullValueHandling = NullValueHandling.Ignore)]
        public int AnzeigenAls { get; set; }

        /// <summary>
        /// FolgeAktivitaet nests a whole Aufgabe, so a chain is serialized as nested objects to any
        /// depth. If an instance points back to itself or to an ancestor, Newtonsoft by default
        /// throws on the reference loop when writing.
        /// </summary>
        [JsonProperty("FolgeAktivitaet", NullValueHandling = NullValueHandling.Ignore)]
        public Aufgabe FolgeAktivitaet { get; set; }
        [JsonProperty("Ganztaegig", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Ganztaegig { get; set; }
        [JsonProperty("DokVertreter", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean DokVertreter { get; set; }
        /// <summary>
        /// Kategorien is one plain string, and nothing here splits it into separate entries.
        /// </summary>
        [JsonProperty("Kategorien", NullValueHandling = NullValueHandling.Ignore)]
        public string Kategorien { get; set; }
        [JsonProperty("Newsletter", NullValueHandling = NullValueHandling.Ignore)]
        public Newsletter Newsletter { get; set; }
        [JsonProperty("Notiz", NullValueHandling = NullValueHandling.Ignore)]
        public string Notiz { get; set; }
        /// <summary>
        /// Notiz and NotizRTF are independent strings, and setting one does not update the other.
        /// </summary>
        [JsonProperty("NotizRTF", NullValueHandling = NullValueHandling.Ignore)]
        public string NotizRTF { get; set; }
        /// <summary>
        /// Lenght:100;
        /// </summary>
        [JsonProperty("Ort", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(100)]
        public string Ort { get; set; }
        [JsonProperty("PlusTage", NullValueHandling = NullValueHandling.Ignore)]
        public int PlusTage { get; set; }
        [JsonProperty("Teilnehmer", NullValueHandling = NullValueHandling.Ignore)]
        public string Teilnehmer { get; set; }
        [JsonProperty("ServiceauftragPosition", NullValueHandling = NullValueHandling.Ignore)]
        public Position5 ServiceauftragPosition { get; set; }
        [JsonProperty("Prioritaet", NullValueHandling = NullValueHandling.Ignore)]
        public CRMPrioritaet Prioritaet { get; set; }
        [JsonProperty("Privat", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Privat { get; set; }
        [JsonProperty("Status", NullValueHandling = NullValueHandling.Ignore)]
        public Status Status { get; set; }
        [JsonProperty("TageAbLiefertermin", NullValueHandling = NullValueHandling.Ignore)]
        public int TageAbLiefertermin { get; set; }
        /// <summary>
        /// TerminBis and TerminVon are plain strings, so no date format is parsed or checked here.
        /// A TerminBis earlier than TerminVon is not rejected.
        /// </summary>
        [JsonProperty("TerminBis", NullValueHandling = NullValueHandling.Ignore)]
        public string TerminBis { get; set; }
        [JsonProperty("TerminVon", NullValueHandling = NullValueHandling.Ignore)]
        public string TerminVon { get; set; }
        [JsonProperty("Vorlage", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Vorlage { get; set; }

        /// <summary>
        /// These collections stay null unless they are filled. A null collection is left out of the
        /// JSON, while an empty one is written as [].
        /// </summary>
        [JsonProperty("Mitarbeiter", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<PROMitarbeiter> Mitarbeiter { get; set; }
        [JsonProperty("Adressen", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Adresse> Adressen { get; set; }
        [JsonProperty("Kontakte", NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Kontakt> Kontakte { get; set; }


    }

    /// <summary>
    /// The key AufgabeArtNr is a string capped at 10 characters under validation, unlike the int
    /// keys of Aufgabe, CRMPrioritaet and Status.
    /// </summary>
    public class AufgabeArt : DefaulModel
    {
        /// <summary>
        /// "Lenght:10;
        /// </summary>
        [JsonProperty("AufgabeArtNr", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(10)]
        public string AufgabeArtNr { get; set; }

        /// <summary>
        ///  Lenght:40; 
        /// </summary>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(40)]
        public string Bezeichnung { get; set; }
    }

    /// <summary>
    /// Fusstext and Text share the 10-character cap of BriefTypNr, so under validation an
    /// 11-character value in any of them fails while Betreff allows up to 150.
    /// </summary>
    public class BriefTyp : DefaulModel
    {
        /// <summary>
        /// Lenght:10;
        /// </summary>
        [JsonProperty("BriefTypNr", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(10)]
        public string BriefTypNr { get; set; }

        /// <summary>
        /// Lenght:50;
        /// </summary>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Lenght:150;
        /// </summary>
        [JsonProperty("Betreff", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(150)]
        public string Betreff { get; set; }

        /// <summary>
        /// Lenght:10;
        /// </summary>
        [JsonProperty("Fusstext", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(10)]
        public string Fusstext { get; set; }

        [JsonProperty("Haupt", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Haupt { get; set; }

        /// <summary>
        /// Lenght:50;
        /// </summary>
        [JsonProperty("Liste1", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Liste1 { get; set; }

        /// <summary>
        /// Lenght: 10;
        /// </summary>
        [JsonProperty("Text", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(10)]
        public string Text { get; set; }
    }

    /// <summary>
    /// Wichtigkeit is a plain int with no range attribute, so any value, negative ones included,
    /// passes validation. It is written as 0 when unset.
    /// </summary>
    public class CRMPrioritaet : DefaulModel
    {
        [JsonProperty("PrioritaetNr", NullValueHandling = NullValueHandling.Ignore)]
        public int PrioritaetNr { get; set; }

        /// <summary>
        /// Lenght:50
        /// </summary>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Haupt", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Haupt { get; set; }

        [JsonProperty("Wichtigkeit", NullValueHandling = NullValueHandling.Ignore)]
        public int Wichtigkeit { get; set; }
    }

    /// <summary>
    /// Erledigt, Haupt and RapportErfassen are independent flags, and nothing here stops several of
    /// them from being true at once.
    /// </summary>
    public class Status : DefaulModel
    {
        [JsonProperty("StatusNr", NullValueHandling = NullValueHandling.Ignore)]
        public int StatusNr { get; set; }

        /// <summary>
        /// Lenght:50
        /// </summary>
        [JsonProperty("Bezeichnung", NullValueHandling = NullValueHandling.Ignore), StringLengthAttribute(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty("Erledigt", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Erledigt { get; set; }

        [JsonProperty("Haupt", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Haupt { get; set; }

        [JsonProperty("RapportErfassen", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean RapportErfassen { get; set; }

        /// <summary>
        /// StatusPlanobjekte nests a Planobjektstatus model and, being a reference, is dropped from
        /// the JSON when null.
        /// </summary>
        [JsonProperty("StatusPlanobjekte", NullValueHandling = NullValueHandling.Ignore)]
        public Planobjektstatus StatusPlanobjekte { get; set; }
    }

    /// <summary>
    /// Adresse, Auftrag and Kontakt are optional references. TelefonNr and TelefonNrSuche are free
    /// strings with no length limit, and nothing here derives one from the other.
    /// </summary>
    public class Telefonnummerzuweisung : DefaulModel
    {
        [JsonProperty("TelefonNr", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefonNr { get; set; }
        [JsonProperty("Adresse", NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }
        [JsonProperty("Auftrag", NullValueHandling = NullValueHandling.Ignore)]
        public Auftrag Auftrag { get; set; }
        [JsonProperty("Kontakt", NullValueHandling = NullValueHandling.Ignore)]
        public Kontakt Kontakt { get; set; }
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("TelefonNrSuche", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefonNrSuche { get; set; }
    }
}
