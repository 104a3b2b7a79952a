using System;
using System.Collections.Generic;
using System.Linq;
using Velvoto.Models;

namespace WelvaLix
{
	public static class Utils
	{
		/// <summary>
		/// Recupera l'id dalla location tramite l'header
		/// </summary>
		/// <param name="headers">Headers provenienti dalla risposta</param>
		/// <returns>Id dell'oggetto</returns>
		public static int GetIdFromLocationHeader(Dictionary<string, IEnumerable<string>> headers)
		{
			// Stays 0 when the Location header is missing, empty, not an absolute URI, or its last
			// segment is not an integer.
			int ritorno = 0;

			try
			{
				Uri uri = new Uri(headers.FirstOrDefault(x => x.Key == "Location").Value.FirstOrDefault() ?? "");
				// Every parse failure is swallowed, so callers cannot tell a failed lookup from an
				// id of 0.
				ritorno = int.Parse(uri.Segments.LastOrDefault());
			}
			catch (Exception)
			{
			}

			return ritorno;
		}
	}
}
