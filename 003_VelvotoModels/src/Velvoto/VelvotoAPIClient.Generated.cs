/*
 * Wraps the ERP's REST API in one typed async method per call, each a one-line hand-off to the
 * private SendAsync. Each hand-off gives an HTTP method, a path under pxapi/v4/, an optional
 * anonymous object whose non-null properties become the query, and an optional body. SendAsync
 * builds the URL from BaseUrl and sends through the single HttpClient the instance keeps. It then
 * either deserialises the JSON answer or passes the status and headers to a callback. POSTs that
 * create resources go through PostAsync to get the new key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Velvoto.Models;

namespace Velvoto
{
    /// <summary>
    /// REST client of the ERP's API: one method for each resource call that WelvaLix makes.
    /// Every call goes through SendAsync, which carries the session header, writes the query and
    /// the JSON body, and throws ApiException with the status code on a non-success answer.
    /// </summary>
    public partial class VelvotoAPIClient
    {
        /// <summary>
        /// Joined after BaseUrl and before each resource path; its trailing slash is what separates
        /// it from the resource name.
        /// </summary>
        private const string ApiPath = "pxapi/v4/";

        /// <summary>
        /// Created once in the constructor and reused for every request this instance sends.
        /// </summary>
        private HttpClient _httpClient;

        /// <summary>
        /// May be changed after construction; each request reads it afresh, with or without a
        /// trailing slash.
        /// </summary>
        public string BaseUrl { get; set; }

        public VelvotoAPIClient(string baseUrl)
        {
            BaseUrl = baseUrl;
            _httpClient = new HttpClient();
        }

        /// <summary>
        /// The session id comes back only in the answer's PxSessionId header, and the body is not
        /// read into a type. When that header is absent the task resolves to null rather than
        /// failing.
        /// </summary>
        public Task<string> LoginPOSTAsync(Login body) => SendAsync(HttpMethod.Post, "Login", null, body, (status, headers) => headers.TryGetValue("PxSessionId", out var id) ? id.FirstOrDefault() : null);

        public Task<Stammdaten> StammdatenAsync() => SendAsync<Stammdaten>(HttpMethod.Get, "Stammdaten");

        /// <summary>
        /// Parameters left null are dropped from the query, so ArtikelAllAsync(limit: 10) asks for
        /// Artikel?limit=10 only.
        /// </summary>
        public Task<List<Artikel>> ArtikelAllAsync(string filter = null, string sort = null, int? limit = null, int? dep = null) => SendAsync<List<Artikel>>(HttpMethod.Get, "Artikel", new { filter, sort, limit, dep });

        public Task<Artikel> ArtikelGETAsync(string resourceID, int? dep = null) => SendAsync<Artikel>(HttpMethod.Get, "Artikel/" + resourceID, new { dep });

        public Task<List<Artikelgruppe>> ArtikelgruppeAllAsync(string filter = null, string sort = null, int? dep = null) => SendAsync<List<Artikelgruppe>>(HttpMethod.Get, "Artikelgruppe", new { filter, sort, dep });

        public Task<List<Einheit>> EinheitAllAsync(string filter = null, string sort = null, int? dep = null) => SendAsync<List<Einheit>>(HttpMethod.Get, "Einheit", new { filter, sort, dep });

        public Task<List<Feiertag>> FeiertagAllAsync(string filter = null, string sort = null, int? dep = null) => SendAsync<List<Feiertag>>(HttpMethod.Get, "Feiertag", new { filter, sort, dep });

        public Task<List<PROMitarbeiter>> PROMitarbeiterAllAsync(string filter = null, string sort = null, int? dep = null) => SendAsync<List<PROMitarbeiter>>(HttpMethod.Get, "Mitarbeiter", new { filter, sort, dep });

        public Task<List<Vertreter>> VertreterAllAsync(int? dep = null) => SendAsync<List<Vertreter>>(HttpMethod.Get, "Vertreter", new { dep });

        public Task<List<Kontakt>> KontaktAllAsync(string filter = null, string sort = null, int? limit = null, int? dep = null, State? state = null) => SendAsync<List<Kontakt>>(HttpMethod.Get, "Kontakt", new { filter, sort, limit, dep, state });

        public Task<Kontakt> KontaktGETAsync(int resourceID) => SendAsync<Kontakt>(HttpMethod.Get, "Kontakt/" + resourceID);

        /// <summary>
        /// Resolves to the new contact's key, which PostAsync takes from the answer's Location
        /// header.
        /// </summary>
        public Task<int> KontaktPOSTAsync(Kontakt body) => PostAsync("Kontakt", body);

        /// <summary>
        /// Any answer body is read into object and dropped; callers learn only success or an
        /// ApiException.
        /// </summary>
        public Task KontaktPUTAsync(int resourceID, Kontakt body) => SendAsync<object>(HttpMethod.Put, "Kontakt/" + resourceID, null, body);

        public Task KontaktPATCHAsync(int resourceID, object body) => SendAsync<object>(HttpMethod.Patch, "Kontakt/" + resourceID, null, body);

        public Task<List<Kontakttyp>> KontakttypAllAsync() => SendAsync<List<Kontakttyp>>(HttpMethod.Get, "Kontakttyp");

        public Task<List<Dokument>> DokumentAllAsync(string filter = null, string sort = null, int? limit = null, int? dep = null, string fields = null) => SendAsync<List<Dokument>>(HttpMethod.Get, "Dokument", new { filter, sort, limit, dep, fields });

        public Task<Dokument> DokumentGETAsync(int resourceID, int? dep = null, State? archived = null) => SendAsync<Dokument>(HttpMethod.Get, "Dokument/" + resourceID, new { dep, archived });

        public Task<Dokument> DokumentPOSTAsync(Dokument body) => SendAsync<Dokument>(HttpMethod.Post, "Dokument", null, body);

        public Task DokumentPATCHAsync(int resourceID, Dokument body) => SendAsync<object>(HttpMethod.Patch, "Dokument/" + resourceID, null, body);

        public Task<List<Dokumenttyp>> DokumenttypAllAsync() => SendAsync<List<Dokumenttyp>>(HttpMethod.Get, "Dokumenttyp");

        public Task<DokDokument> DokDokumentGETAsync(string resourceID, string relatedness = null) => SendAsync<DokDokument>(HttpMethod.Get, "DokDokument/" + resourceID, new { relatedness });

        public Task<Adresse> AdresseGETAsync(int resourceID, int? dep = null) => SendAsync<Adresse>(HttpMethod.Get, "Adresse/" + resourceID, new { dep });

        public Task<List<Adresse>> AdresseAllAsync(string filter = null, int? limit = null, string search = null, string adressverwaltung = null) => SendAsync<List<Adresse>>(HttpMethod.Get, "Adresse", new { filter, limit, search, adressverwaltung });

        public Task AdressePUTAsync(int resourceID, string adressverwaltung, Adresse body) => SendAsync<object>(HttpMethod.Put, "Adresse/" + resourceID, new { adressverwaltung }, body);

        public Task<List<Adressdokument>> AdressdokumentAllAsync(string filter = null, int? limit = null) => SendAsync<List<Adressdokument>>(HttpMethod.Get, "Adressdokument", new { filter, limit });

        public Task<Adressdokument> AdressdokumentGETAsync(int resourceID, string relatedness = null) => SendAsync<Adressdokument>(HttpMethod.Get, "Adressdokument/" + resourceID, new { relatedness });

        public Task<List<Adressgruppe>> AdressgruppeAllAsync(int? limit = null) => SendAsync<List<Adressgruppe>>(HttpMethod.Get, "Adressgruppe", new { limit });

        public Task<Adressgruppe> AdressgruppeGETAsync(string resourceID) => SendAsync<Adressgruppe>(HttpMethod.Get, "Adressgruppe/" + resourceID);

        /// <summary>
        /// Resolves to the success answer's HTTP status code, such as 200 or 201.
        /// </summary>
        public Task<int> AdressgruppePOSTAsync(Adressgruppe body) => SendAsync(HttpMethod.Post, "Adressgruppe", null, body, (status, headers) => status);

        public Task AdressgruppePUTAsync(string resourceID, Adressgruppe body) => SendAsync<object>(HttpMethod.Put, "Adressgruppe/" + resourceID, null, body);

        public Task<List<ADRNotiz>> NotizAllAsync(string filter = null, int? dep = null) => SendAsync<List<ADRNotiz>>(HttpMethod.Get, "Notiz", new { filter, dep });

        public Task<ADRNotiz> NotizGETAsync(int resourceID, int? dep = null) => SendAsync<ADRNotiz>(HttpMethod.Get, "Notiz/" + resourceID, new { dep });

        public Task<int> NotizPOSTAsync(ADRNotiz body) => PostAsync("Notiz", body);

        public Task NotizPUTAsync(int resourceID, ADRNotiz body) => SendAsync<object>(HttpMethod.Put, "Notiz/" + resourceID, null, body);

        public Task<List<Brief>> BriefAllAsync(string filter = null, int? limit = null, int? dep = null) => SendAsync<List<Brief>>(HttpMethod.Get, "Brief", new { filter, limit, dep });

        public Task<List<Serviceauftrag>> ServiceauftragAllAsync(string filter = null, int? limit = null, int? dep = null) => SendAsync<List<Serviceauftrag>>(HttpMethod.Get, "Serviceauftrag", new { filter, limit, dep });

        public Task<List<Newsletter>> NewsletterAllAsync(string filter = null, int? limit = null, int? dep = null) => SendAsync<List<Newsletter>>(HttpMethod.Get, "Newsletter", new { filter, limit, dep });

        public Task<List<AnredeOBJ>> AnredeAllAsync() => SendAsync<List<AnredeOBJ>>(HttpMethod.Get, "Anrede");

        public Task<List<BriefanredeOBJ>> BriefanredeAllAsync() => SendAsync<List<BriefanredeOBJ>>(HttpMethod.Get, "Briefanrede");

        /// <summary>
        /// tableName becomes part of the path, so one method serves every table; each row is read
        /// as a dictionary of JSON property names to values.
        /// </summary>
        public Task<ICollection<IDictionary<string, object>>> ZusatztabelleAllAsync(string tableName, string filter = null, int? limit = null, int? dep = null) => SendAsync<ICollection<IDictionary<string, object>>>(HttpMethod.Get, "Zusatztabelle/" + tableName, new { filter, limit, dep });

        public Task<int> ZusatztabellePOSTAsync(string tableName, IDictionary<string, object> body) => PostAsync("Zusatztabelle/" + tableName, body);

        public Task ZusatztabellePUTAsync(string tableName, string resourceID, IDictionary<string, object> body) => SendAsync<object>(HttpMethod.Put, "Zusatztabelle/" + tableName + "/" + resourceID, null, body);

        /// <summary>
        /// POST of a new resource: the answer's Location header ends in the new key.
        /// </summary>
        private Task<int> PostAsync(string path, object body) => SendAsync(HttpMethod.Post, path, null, body, (status, headers) => WelvaLix.Utils.GetIdFromLocationHeader(headers));

        /// <summary>
        /// Sends one request; null query values are left out. The answer is read as JSON into T,
        /// or handed with its status code and headers to <paramref name="fromResponse"/>.
        /// </summary>
        private async Task<T> SendAsync<T>(HttpMethod method, string path, object query = null, object body = null, Func<int, Dictionary<string, IEnumerable<string>>, T> fromResponse = null)
        {
            // Whether BaseUrl ends in a slash or not, TrimEnd plus the fixed '/' give exactly one
            // slash before pxapi/v4/, e.g. base + "/pxapi/v4/Artikel/42".
            var url = new StringBuilder(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append('/').Append(ApiPath).Append(path);
            // Reflection over the anonymous query object: property names become parameter names,
            // and values are formatted with the invariant culture, so numbers never follow the
            // device's locale.
            var parameters = query?.GetType().GetProperties()
                .Select(p => (p.Name, Value: p.GetValue(query)))
                .Where(p => p.Value != null)
                .Select(p => p.Name + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture)));
            // With no non-null value no '?' is added; the sequence is lazy, so the property reads
            // run again inside the Join.
            if (parameters != null && parameters.Any())
            {
                url.Append('?').Append(string.Join("&", parameters));
            }

            using (var request = new HttpRequestMessage(method, url.ToString()))
            {
                if (body != null)
                {
                    // Only a non-null body is sent, serialised with Newtonsoft.Json's default
                    // settings, so null properties go out as JSON nulls, which matters for PATCH.
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }
                // The rest of this method need not return to the caller's synchronization context,
                // such as the UI thread.
                using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that an error answer's text can
                    // go into the ApiException.
                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // Merging response and content headers puts Location and Content-Type in one
                    // dictionary; its default comparer is case-sensitive, so lookups such as
                    // PxSessionId must match the server's casing.
                    var headers = response.Headers.Concat(response.Content.Headers).ToDictionary(h => h.Key, h => h.Value);
                    var status = (int)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        // Any non-2xx status ends here with its status, body text and headers,
                        // including 401 for a missing or dropped session.
                        throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, headers, null);
                    }
                    if (fromResponse != null)
                    {
                        // When a callback is given, the body is never deserialised, even if it
                        // holds JSON.
                        return fromResponse(status, headers);
                    }
                    // An empty or whitespace body gives default(T), which is null for reference
                    // types such as the List results.
                    return string.IsNullOrWhiteSpace(text) ? default : JsonConvert.DeserializeObject<T>(text);
                }
            }
        }
    }
}
