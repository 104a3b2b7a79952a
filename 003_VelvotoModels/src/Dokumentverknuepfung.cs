/*
 * Links documents to one another through nested Dokument and Dokumenttyp objects. The links are
 * the current document and its type, a further document and its type, a Schlussrechnung document
 * and type, and two Sammelrechnung documents. Newtonsoft.Json reads and writes each member under
 * its own name and treats every member as optional. Null references are omitted on output, so a
 * payload may carry any subset of the links.
 */
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Dokumentverknuepfung : DefaulModel
    {
        [JsonProperty("DokumentverknuepfungNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int DokumentverknuepfungNr { get; set; }

        [JsonProperty("DokumentAktuell", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument DokumentAktuell { get; set; }

        [JsonProperty("DokumenttypAktuell", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokumenttyp DokumenttypAktuell { get; set; }

        [JsonProperty("Dokument", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument Dokument { get; set; }

        [JsonProperty("Dokumenttyp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokumenttyp Dokumenttyp { get; set; }

        [JsonProperty("DokumentSchlussrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument DokumentSchlussrechnung { get; set; }

        [JsonProperty("DokumenttypSchlussrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokumenttyp DokumenttypSchlussrechnung { get; set; }

        /// <summary>
        /// The two Sammelrechnung links hold only a Dokument. Unlike the Aktuell, plain and
        /// Schlussrechnung pairs, they have no matching Dokumenttyp member.
        /// </summary>
        [JsonProperty("DokumentLieferscheinSammelrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument DokumentLieferscheinSammelrechnung { get; set; }

        [JsonProperty("DokumentRechnungSammelrechnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dokument DokumentRechnungSammelrechnung { get; set; }
    }
}
