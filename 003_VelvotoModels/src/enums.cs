/*
 * Declares int-backed enums whose members carry explicit numbers, so stored or sent values stay
 * tied to them even if members are reordered.
 */
namespace Velvoto.Models
{
    public enum AnredeForm : int
    {
        Lei = 0,
        Tu = 1
    }

    public enum Periode : int
    {
        /// <summary>
        /// Numbers do not follow period length: Monat is 2 but Woche is 3, so ordering by value is
        /// not ordering by span.
        /// </summary>
        Unendlich = 0,
        Tag = 1,
        Monat = 2,
        Woche = 3,
        Quartal = 4,
        Halbjahr = 5,
        Jahr = 6
    }

    public enum PreisTyp : int
    {
        NichtDefiniert = 0,
        GueltigerPreis = 1,
        BasisPreis = 2,
        Staffelpreis = 3,
        Zusatzartikel = 4,
        PreisDefiniert = 5
    }

    public enum PxApipxApiControlpxEinstellungLevel : int
    {
        Benutzer = 0,
        Datenbank = 1,
        Global = 2
    }

    public enum PxApipxApiControlpxListenTyp : int
    {
        /// <summary>
        /// Undefiniert is 0, so a default-initialised value means no format.
        /// </summary>
        Undefiniert = 0,
        PDF = 1,
        PDFA = 2,
        BMP = 3,
        EMF = 4,
        GIF = 5,
        HTML = 6,
        JPEG = 7,
        MHT = 8,
        XLSX = 9,
        XLS = 10,
        DOCX = 11,
        PNG = 12,
        RTF = 13,
        CSV = 14,
        TXT = 15,
        TIFF = 16,
        WMF = 17
    }

    public enum RueckstandBuchen : int
    {
        No = 0,
        Auto = 1
    }

    public enum State : int
    {
        /// <summary>
        /// ANY (2) is a third state beside NO and YES.
        /// </summary>
        NO = 0,
        YES = 1,
        ANY = 2
    }
}
