/*
 * Checks login, the effect of disposing the client, and credential checks. Each test starts from a
 * disposed client.
 */
using WelvaLix;
using WelvaLix.Constant;
using Xunit;

namespace Tests.WelvaLix;

public class ConnectionTests : IClassFixture<ErpFixture>
{
    private readonly ErpFixture _erp;

    public ConnectionTests(ErpFixture erp)
    {
        _erp = erp;
        VelvotoApi.DisposeClient();
    }

    [Fact]
    public async Task Login_checks_and_dispose()
    {
        VelvotoApi.Personalizzazione = Personalizzazioni.Garsaria;
        Assert.False(string.IsNullOrEmpty(await VelvotoApi.Login(VelvotoApi.VelvotoCredentials)));
        Assert.NotNull(await VelvotoApi.PXAPP_GetDatiAzienda());

        VelvotoApi.DisposeClient();
        // Once the client is disposed, calls return null until the next login.
        Assert.Null(await VelvotoApi.PXAPP_GetDatiAzienda());
        Assert.False(string.IsNullOrEmpty(await VelvotoApi.Login("RESTAPI", "<PASSWORD>", "PXRESTAPI", _erp.Url)));
        Assert.NotNull(await VelvotoApi.PXAPP_GetDatiAzienda());

        // CheckCredentials reports a wrong and a right password without replacing the current
        // connection. The data call below still works, and a login without arguments succeeds with
        // the saved credentials.
        Assert.False(await VelvotoApi.CheckCredentials("RESTAPI", "sbagliata", "PXRESTAPI", _erp.Url));
        Assert.True(await VelvotoApi.CheckCredentials("RESTAPI", "<PASSWORD>", "PXRESTAPI", _erp.Url));
        // A check leaves the connection in use and its saved credentials as they were.
        Assert.NotNull(await VelvotoApi.PXAPP_GetDatiAzienda());
        Assert.False(string.IsNullOrEmpty(await VelvotoApi.Login()));
    }
}
