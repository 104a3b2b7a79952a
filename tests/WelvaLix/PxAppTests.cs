/*
 * Runs the generic app calls under Personalizzazioni.VelvotoApp. The constructor logs in with
 * explicit credentials and the fixture's URL rather than the saved credentials.
 */
using Velvoto.Models;
using WelvaLix;
using WelvaLix.Constant;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.WelvaLix;

public class PxAppTests : IClassFixture<ErpFixture>
{
    private readonly ErpFixture _erp;

    public PxAppTests(ErpFixture erp)
    {
        _erp = erp;
        VelvotoApi.DisposeClient();
        VelvotoApi.Personalizzazione = Personalizzazioni.VelvotoApp;
        Assert.False(string.IsNullOrEmpty(VelvotoApi.Login("RESTAPI", "<PASSWORD>", "PXRESTAPI", erp.Url).Result));
    }

    [Fact]
    public async Task Document_types_company_contacts_app_user_and_attachment_urls()
    {
        Assert.Equal(new[] { "CONFCM", "FATT" }, (await VelvotoApi.PXAPP_GetTipiDocumento()).Select(t => t.DokumenttypNr));
        Assert.Equal("Alimentari Garsaria SA", (await VelvotoApi.PXAPP_GetDatiAzienda()).Firma);
        Assert.Equal(new[] { 101, 102, 103 }, (await VelvotoApi.PXAPP_GetContattiIndirizzo(12)).Select(k => k.KontaktNr));

        Assert.Null(await VelvotoApi.PXAPP_GetUtenteApp("paolo", "sbagliata"));
        // Contact 103's credentials are changed twice, once by each customisation's call. Each new
        // password finds the contact and the one it replaced stops matching.
        var paolo = await VelvotoApi.PXAPP_UpdateCredenzialiUtenteApp(103, "paolo", "neri2027");
        Assert.Equal(("paolo", "neri2027"), (paolo.PXAPP_AppUserName, paolo.PXAPP_AppUserPassword));
        Assert.Equal(103, (await VelvotoApi.PXAPP_GetUtenteApp("paolo", "neri2027")).KontaktNr);
        // A password with an apostrophe is matched as it is typed.
        Assert.Equal(103, (await VelvotoApi.GARSARIA_UpdateCredenzialiUtenteApp(103, "paolo", "dell'orto")).KontaktNr);
        Assert.Equal(103, (await VelvotoApi.PXAPP_GetUtenteApp("paolo", "dell'orto")).KontaktNr);
        Assert.Null(await VelvotoApi.GARSARIA_GetUtenteApp("paolo", "neri2027"));

        // The download URL is built on the fixture's URL. The headers text carries the session as
        // a PxSessionId line of 32 hex digits.
        var (url, headers) = await VelvotoApi.PXAPP_GetUrlDownloadDocumento(1, VelvotoApi.PXAPP_TipoDocumentoAllegato.Indirizzi);
        Assert.Equal(_erp.Url + "/pxapi/v4/PRO/Datei/F-0002", url);
        Assert.Matches("(?m)^PxSessionId: [0-9a-f]{32}", headers);
        // Without a type, id 1 resolves to file F-0001 instead of the address attachment F-0002;
        // an unknown id gives null.
        Assert.EndsWith("/PRO/Datei/F-0001", (await VelvotoApi.PXAPP_GetUrlDownloadDocumento(1)).Item1);
        Assert.Null(await VelvotoApi.PXAPP_GetUrlDownloadDocumento(99));
    }
}
