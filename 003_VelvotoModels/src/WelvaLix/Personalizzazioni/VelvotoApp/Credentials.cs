/*
 * Enables no modules and leaves user, password and database null.
 */
using WelvaLix;

namespace WelvaLix.Personalizzazioni.VelvotoApp
{
	public class Credentials : WelvaLix.Credentials.VelvotoCredentials
	{
		public Credentials()
		{
			MODULI = new string[] { };
		}
	}
}
