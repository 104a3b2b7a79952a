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
		/// <summary>
		/// The environment variable VELVOTO_API_URL, when set, replaces the address of every
		/// customisation.
		/// </summary>
		public string API_URL
		{
			get { return System.Environment.GetEnvironmentVariable("VELVOTO_API_URL") ?? _apiUrl; }
			set { _apiUrl = value; }
		}
		private string _apiUrl;
		public string[] MODULI;
	}
}
