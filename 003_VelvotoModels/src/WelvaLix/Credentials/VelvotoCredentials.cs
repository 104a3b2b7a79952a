namespace WelvaLix.Credentials
{
	/// <summary>
	/// Classe delle credenziali per la libreria
	/// </summary>
	public class VelvotoCredentials
	{
		/// <summary>
		/// Public mutable fields. Each customisation fills them in its constructor.
		/// </summary>
		public string USER;
		public string PASSWORD;
		public string DATABASE;
		public string API_URL;
		public string[] MODULI;
	}
}
