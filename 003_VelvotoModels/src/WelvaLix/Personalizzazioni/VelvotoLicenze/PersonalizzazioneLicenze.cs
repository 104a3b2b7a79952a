using System;
using System.Threading.Tasks;
using Velvoto.Models;
using System.Collections.Generic;

namespace WelvaLix.Personalizzazioni.VelvotoLicenze
{
	public class Credentials : WelvaLix.Credentials.VelvotoCredentials
	{
		public Credentials()
		{
			USER = "RESTAPI";
			PASSWORD = "<PASSWORD>";
			DATABASE = "PXHPS";
			API_URL = "https://office.vendor.example:51443";
			MODULI = new string[] { };
		}
	}

	public static class Helper
	{
		/// <summary>
		/// Ottiene la licenza per la chiave
		/// </summary>
		/// <param name="chiaveLicenza"></param>
		/// <returns></returns>
		public static async Task<ZUS_LicApp> GetLicenza(string chiaveLicenza)
		{
			// Sets a shared static personalisation before logging in, so concurrent calls that use
			// another personalisation can interfere with each other.
			VelvotoApi.Personalizzazione = Constant.Personalizzazioni.VelvotoLicenze;

			await VelvotoApi.Login(VelvotoApi.VelvotoCredentials, true);

			ZUS_LicApp licenza = await VelvotoApi.GetLicenza(chiaveLicenza);

			// The client is disposed after every call, so each helper method logs in again.
			VelvotoApi.DisposeClient();

			return licenza;
		}

		/// <summary>
		/// Ottiene i dispositivi della licenza
		/// </summary>
		/// <param name="IDChiaveLicenza"></param>
		/// <returns></returns>
		public static async Task<List<ZUS_LicAppCtrl>> GetDispositiviLicenza(string IDChiaveLicenza)
		{
			VelvotoApi.Personalizzazione = Constant.Personalizzazioni.VelvotoLicenze;

			await VelvotoApi.Login(VelvotoApi.VelvotoCredentials, true);

			List<ZUS_LicAppCtrl> licenza = await VelvotoApi.GetDispositiviLicenza(IDChiaveLicenza);

			VelvotoApi.DisposeClient();

			return licenza;
		}

		/// <summary>
		/// Imposta un'istanza di ZUS_LicAppCtrl
		/// </summary>
		/// <param name="dispositivo">Informazioni da inserire/modificare</param>
		/// <returns></returns>
		public static async Task<ZUS_LicAppCtrl> SetDispositivoLicenza(ZUS_LicAppCtrl dispositivo)
		{
			ZUS_LicAppCtrl ritorno = null;
			VelvotoApi.Personalizzazione = Constant.Personalizzazioni.VelvotoLicenze;

			// The login is outside the try, so a login failure propagates and leaves the client
			// undisposed.
			await VelvotoApi.Login(VelvotoApi.VelvotoCredentials, true);

			try
			{
				// An ID of 0 marks a device that does not exist yet and must be inserted. Any other
				// ID is sent as an update.
				if (dispositivo.ID == 0)
                {
					ritorno = await VelvotoApi.InsertDispositiviLicenza(dispositivo);
				}
				else
				{
					ritorno = await VelvotoApi.UpdateDispositiviLicenza(dispositivo);
				}
			}
			catch (Exception)
			{
			}

			VelvotoApi.DisposeClient();

			return ritorno;
		}
	}
}
