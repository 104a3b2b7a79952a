/*
 * Checks that every licence helper returns null when the licence server refuses, and that an
 * Instanz with its properties set passes DataAnnotations validation.
 */
using Velvoto.Models;
using WelvaLix;
using WelvaLix.Personalizzazioni.VelvotoLicenze;
using Xunit;

namespace Tests.WelvaLix;

public class LicenceTests : IClassFixture<ErpFixture>
{
    [Fact]
    public async Task The_licence_server_refuses_so_every_licence_call_returns_null()
    {
        VelvotoApi.DisposeClient();

        Assert.Null(await Helper.GetLicenza("ABCD-1234"));
        Assert.Null(await Helper.GetDispositiviLicenza("1"));
        Assert.Null(await Helper.SetDispositivoLicenza(new ZUS_LicAppCtrl { IDChiaveLicenza = 1, IDDispositivo = "telefono" }));
        // A new device (no ID) and an existing one (ID 4) both get null.
        Assert.Null(await Helper.SetDispositivoLicenza(new ZUS_LicAppCtrl { ID = 4, IDChiaveLicenza = 1, IDDispositivo = "telefono" }));

        // The ERP's instance, with all its properties, passes validation.
        var instanz = new Instanz { InstanzNr = Guid.NewGuid(), Name = "Garsaria" };
        // ValidateObject throws on failure, so reaching the end of the test is the assertion;
        // passing true validates every property.
        System.ComponentModel.DataAnnotations.Validator.ValidateObject(instanz, new(instanz), true);
    }
}
