/*
 * Fills in the login user, database, service address and one enabled module; a set VELVOTO_API_URL
 * overrides this address.
 */
namespace WelvaLix.Personalizzazioni.Garsaria
{
	/// <summary>
	/// Credenziali Velvoto
	/// </summary>
	public class Credentials : WelvaLix.Credentials.VelvotoCredentials
	{
		public Credentials()
		{
			USER = "RESTAPI";
			PASSWORD = "<PASSWORD>";
			DATABASE = "PXBANFI2024";
			API_URL = "https://app.customer.example";
			MODULI = new string[] { "VOL" };
		}
	}
}
