/*
 * Defines plain data classes that Json.NET converts to and from JSON, with no logic of their own.
 * Every property has a JsonProperty attribute whose key matches the property name, and
 * StringLength attributes set maximum text lengths for DataAnnotations validation. The classes
 * nest: a RueckstandReservationLiefern holds a list of RueckstandReservationDef entries, and each
 * entry pairs one RueckstandReservation with its Lagerbewegung2 records. No member calls another,
 * so there is no call order; behavior comes entirely from how the serializer and any validator
 * read the attributes.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Velvoto.Models {
    /// <summary>
    /// One reservation record. Its int, double and bool members can never be null, so
    /// NullValueHandling.Ignore never drops them. A fresh instance writes Menge as 0 and
    /// Verarbeitet as false, and input that omits them reads back the same defaults. An absent
    /// field is therefore indistinguishable from an explicit zero.
    /// </summary>
    public class RueckstandReservation : DefaulModel {
        
        /// <summary>
        /// Required.Default lets this key be missing or null on input without raising an error;
        /// every property in this file uses the same setting.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RueckstandReservationNr")]
        public int RueckstandReservationNr { get; set; }

        /// <summary>
        /// Reference-typed members like this one are written only when non-null, so a null Adresse
        /// produces no key at all rather than a JSON null.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Adresse")]
        public Adresse Adresse { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Anzahl")]
        public double Anzahl { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Artikel")]
        public Artikel Artikel { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bemerkungen")]
        public string Bemerkungen { get; set; }

        /// <summary>
        /// The plain and RTF remarks are two independent strings and nothing here derives one from
        /// the other, so a caller that changes one must set the other itself.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BemerkungenRTF")]
        public string BemerkungenRTF { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bestellung")]
        public Bestellung Bestellung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bestellmenge")]
        public double Bestellmenge { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Charge")]
        public Charge Charge { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Dokument")]
        public Dokument Dokument { get; set; }

        /// <summary>
        /// StringLength(50) allows up to 50 characters. A 51-character value fails DataAnnotations
        /// validation but the serializer still accepts and writes it.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="GtinStufe")]
        [StringLength(50)]
        public string GtinStufe { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Lagerort")]
        public Lagerort Lagerort { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Lagerplatz")]
        public Lagerplatz Lagerplatz { get; set; }

        /// <summary>
        /// Dates are typed as String, so no parsing or format check happens here. The text
        /// round-trips exactly as the producer wrote it, and an unreadable date is only noticed by
        /// whatever code reads it later.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Liefertermin")]
        public String Liefertermin { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Menge")]
        public double Menge { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="DokumentpositionNr")]
        public int DokumentpositionNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="ReservierenAb")]
        public String ReservierenAb { get; set; }

        /// <summary>
        /// RueckstandReservationNummer is a separate member from RueckstandReservationNr with its
        /// own JSON key. Both are serialized independently and nothing here keeps them equal.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RueckstandReservationNummer")]
        public int RueckstandReservationNummer { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Typ")]
        public int Typ { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="UngueltigAb")]
        public String UngueltigAb { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Verarbeitet")]
        public bool Verarbeitet { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Verpackungen")]
        public int Verpackungen { get; set; }

        /// <summary>
        /// Validation caps Woche at eight characters; longer text still serializes.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Woche")]
        [StringLength(8)]
        public string Woche { get; set; }
    }
    
    /// <summary>
    /// Pairs one reservation with a list of Lagerbewegung2 entries. It is the element type of
    /// RueckstandReservationLiefern.RueckstaendeReservationen, so the payload nests as the Liefern
    /// object, then a list of these, then each reservation and its movements.
    /// </summary>
    public class RueckstandReservationDef {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RueckstandReservation")]
        public RueckstandReservation RueckstandReservation { get; set; }

        /// <summary>
        /// A null list is left out of the JSON entirely, while an empty list is written as [], so a
        /// receiver sees two different shapes for "no movements".
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Lagerbewegungen")]
        public ICollection<Lagerbewegung2> Lagerbewegungen { get; set; }
    }
    
    /// <summary>
    /// Holds header options plus the reservations to deliver. Unlike the record classes it does not
    /// derive from DefaulModel.
    /// </summary>
    public class RueckstandReservationLiefern {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Dokumenttyp")]
        public Dokumenttyp Dokumenttyp { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="UnserZeichen")]
        public string UnserZeichen { get; set; }

        /// <summary>
        /// Datum, Belegdatum and Startdatum are strings, so an empty string and null differ on
        /// output: empty is written as "" while null is omitted.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Datum")]
        public String Datum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Belegdatum")]
        public String Belegdatum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Startdatum")]
        public String Startdatum { get; set; }

        /// <summary>
        /// Both bool flags are always serialized and default to false when unset, because
        /// NullValueHandling has no effect on non-nullable types.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="EinzelnLiefern")]
        public bool EinzelnLiefern { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AktivitaetenAufErledigtSetzen")]
        public bool AktivitaetenAufErledigtSetzen { get; set; }

        /// <summary>
        /// Each element carries its full reservation and movement list, so payload size grows with
        /// both the number of reservations and their movements.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RueckstaendeReservationen")]
        public ICollection<RueckstandReservationDef> RueckstaendeReservationen { get; set; }
    }
    
    /// <summary>
    /// Holds a list of integers under the key Dokumente together with option flags and header
    /// values. Like RueckstandReservationLiefern, it does not derive from DefaulModel.
    /// </summary>
    public class Sammelrechnung {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Dokumente")]
        public ICollection<int> Dokumente { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Dokumenttyp")]
        public Dokumenttyp Dokumenttyp { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="UnserZeichen")]
        public string UnserZeichen { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Referenztext")]
        public string Referenztext { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kondition")]
        public Kondition Kondition { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Datum")]
        public String Datum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Belegdatum")]
        public String Belegdatum { get; set; }

        /// <summary>
        /// All five bool options serialize even when false, so a receiver always sees an explicit
        /// value for each.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="EinzelnVerrechnen")]
        public bool EinzelnVerrechnen { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AuftragNrNichtBeruecksichtigen")]
        public bool AuftragNrNichtBeruecksichtigen { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AktivitaetenAufErledigtSetzen")]
        public bool AktivitaetenAufErledigtSetzen { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RechnungsadressenZusammenfuehren")]
        public bool RechnungsadressenZusammenfuehren { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="FusstextUebernehmen")]
        public bool FusstextUebernehmen { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Startdatum")]
        public String Startdatum { get; set; }
    }
    
    /// <summary>
    /// Pairs a short key and a label, each capped by StringLength, with a Sprache reference and
    /// body text in both plain and RTF form.
    /// </summary>
    public class TextObj : DefaulModel {
        
        /// <summary>
        /// TextNr allows at most 10 characters under validation.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="TextNr")]
        [StringLength(10)]
        public string TextNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bezeichnung")]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// The nested Sprache is written only when set; on input, a missing key leaves it null.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Sprache")]
        public Sprache Sprache { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Text")]
        public string Text { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="TextRTF")]
        public string TextRTF { get; set; }
    }
    
    /// <summary>
    /// Has the same amount, booking, currency, account and Kurs members as Zahlung. It adds
    /// Belegnummer and three extra references: BuchungsartVorauszahlung, KontoVorauszahlung and
    /// SteuercodeVorauszahlung.
    /// </summary>
    public class Vorauszahlung : DefaulModel {
        
        /// <summary>
        /// The three amounts and Kurs are independent doubles. No code here derives one amount from
        /// another through Kurs, so the caller must supply consistent values; unset amounts
        /// serialize as 0.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragFW")]
        public double BetragFW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragDW")]
        public double BetragDW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragSW")]
        public double BetragSW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchung")]
        public Buchung Buchung { get; set; }

        /// <summary>
        /// Validation limits Buchungstext to 120 characters; the serializer does not enforce it.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchungstext")]
        [StringLength(120)]
        public string Buchungstext { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Datum")]
        public String Datum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Belegnummer")]
        public int Belegnummer { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Waehrung")]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchungsart")]
        public Buchungsart Buchungsart { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Konto")]
        public Konto Konto { get; set; }

        /// <summary>
        /// Kurs defaults to 0 when unset or absent from input, and that 0 is still written on
        /// output.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kurs")]
        public double Kurs { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BuchungsartVorauszahlung")]
        public Buchungsart BuchungsartVorauszahlung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="KontoVorauszahlung")]
        public Konto KontoVorauszahlung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="SteuercodeVorauszahlung")]
        public Steuercode SteuercodeVorauszahlung { get; set; }
    }
    
    /// <summary>
    /// Differs from Vorauszahlung in four ways: ZahlungNr takes the place of Belegnummer, there is
    /// an optional Gutschein reference, and it adds the KeinRest flag with RestBuchungsart and
    /// RestKonto.
    /// </summary>
    public class Zahlung : DefaulModel {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragFW")]
        public double BetragFW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragDW")]
        public double BetragDW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BetragSW")]
        public double BetragSW { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchung")]
        public Buchung Buchung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchungstext")]
        [StringLength(120)]
        public string Buchungstext { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Datum")]
        public String Datum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="ZahlungNr")]
        public int ZahlungNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Waehrung")]
        public Waehrung Waehrung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Buchungsart")]
        public Buchungsart Buchungsart { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Konto")]
        public Konto Konto { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kurs")]
        public double Kurs { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Gutschein")]
        public Gutschein Gutschein { get; set; }

        /// <summary>
        /// KeinRest is a plain bool, so it is always present in output. RestBuchungsart and
        /// RestKonto are references and are dropped when null whatever KeinRest holds, since
        /// nothing here links them.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="KeinRest")]
        public bool KeinRest { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RestBuchungsart")]
        public Buchungsart RestBuchungsart { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="RestKonto")]
        public Konto RestKonto { get; set; }
    }
    
    /// <summary>
    /// Holds a key, a label, the BisBetrag and Zuschlag doubles, and four references. Both doubles
    /// default to 0 and are always serialized.
    /// </summary>
    public class ZuschlagOBJ : DefaulModel {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="ZuschlagNr")]
        [StringLength(10)]
        public string ZuschlagNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bezeichnung")]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BisBetrag")]
        public double BisBetrag { get; set; }

        /// <summary>
        /// Kostenart, Konto, Kostenstelle and Steuercode are optional references; any left null is
        /// omitted from output.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kostenart")]
        public Kostenart Kostenart { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Konto")]
        public Konto Konto { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kostenstelle")]
        public Kostenstelle Kostenstelle { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Steuercode")]
        public Steuercode Steuercode { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Zuschlag")]
        public double Zuschlag { get; set; }
    }
    
    /// <summary>
    /// Adds only a key of up to 25 characters and a label of up to 50 to what DefaulModel provides.
    /// </summary>
    public class Anlage : DefaulModel {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AnlageNr")]
        [StringLength(25)]
        public string AnlageNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bezeichnung")]
        [StringLength(50)]
        public string Bezeichnung { get; set; }
    }
    
    /// <summary>
    /// Links a note to Kunde, PROMitarbeiter and Standort references. Notizart is a plain string
    /// rather than a BASNotizart object, so only that text value travels with the note.
    /// </summary>
    public class BASNotiz : DefaulModel {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="NotizNr")]
        public int NotizNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Kunde")]
        public Kunde Kunde { get; set; }

        /// <summary>
        /// The CLR type is PROMitarbeiter while the JSON key is Mitarbeiter. The attribute's
        /// PropertyName decides the key, so renaming the property leaves the wire format unchanged.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Mitarbeiter")]
        public PROMitarbeiter Mitarbeiter { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Notizart")]
        public string Notizart { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Datum")]
        public String Datum { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Termin")]
        public String Termin { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Notiz")]
        public string Notiz { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="NotizRTF")]
        public string NotizRTF { get; set; }

        /// <summary>
        /// AlarmDatumVon and AlarmDatumBis are free strings, and nothing here checks that the first
        /// comes before the second.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AlarmDatumVon")]
        public String AlarmDatumVon { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AlarmDatumBis")]
        public String AlarmDatumBis { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Standort")]
        public Standort Standort { get; set; }

        /// <summary>
        /// Ausdrucken is an int rather than a bool, so any integer passes through unchanged; this
        /// class gives no meaning to particular values.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Ausdrucken")]
        public int Ausdrucken { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="PositionNr")]
        public int PositionNr { get; set; }
    }
    
    /// <summary>
    /// Holds a key of up to 10 characters, a label of up to 50, two bool flags and two int
    /// settings. The ints and bools are serialized even at their defaults of 0 and false.
    /// </summary>
    public class BASNotizart : DefaulModel {
        
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="NotizartNr")]
        [StringLength(10)]
        public string NotizartNr { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="Bezeichnung")]
        [StringLength(50)]
        public string Bezeichnung { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="ServiceAlarm")]
        public bool ServiceAlarm { get; set; }

        /// <summary>
        /// AlarmFarbe and AlarmReihenfolge are plain ints with no range check in this class;
        /// negative values serialize as given.
        /// </summary>
        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AlarmFarbe")]
        public int AlarmFarbe { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="AlarmReihenfolge")]
        public int AlarmReihenfolge { get; set; }

        [JsonProperty(Required=Required.Default, NullValueHandling=NullValueHandling.Ignore, PropertyName="BasisAlarm")]
        public bool BasisAlarm { get; set; }
    }
}
