/*
 * Fills in the login user, database, address and one module; a set VELVOTO_API_URL overrides the
 * address.
 */
namespace WelvaLix.Personalizzazioni.Talleren
{
	public class Credentials : WelvaLix.Credentials.VelvotoCredentials
	{
		public Credentials()
		{
			USER = "RESTAPI";
			PASSWORD = "<PASSWORD>";
			DATABASE = "PXRESTAPI";
			API_URL = "https://office.vendor.example:51443";
			MODULI = new string[] { "ADR" };
		}
	}
}
