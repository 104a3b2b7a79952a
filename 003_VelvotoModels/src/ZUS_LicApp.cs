/*
 * ZUS_LicApp is a ZUS_Base license record. JsonProperty maps the module flags and the device count
 * to the short names ModInd, ModDoc and Users. The expiry travels as the string Scadenza, and
 * PXLIC_Scadenza converts it to and from DateTime.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
namespace Velvoto.Models {
	public class ZUS_LicApp : ZUS_Base {

		[JsonIgnore] public const String TableName = "ZUS_LicApp";

		public Int32 Cliente { get; set; }

		[JsonProperty(PropertyName = "ModInd")]
		public Boolean Modulo_IndirizziAbilitato { get; set; }

		[JsonProperty(PropertyName = "ModDoc")]
		public Boolean Modulo_DocumentiAbilitato { get; set; }

		[JsonProperty(PropertyName = "Users")]
		public Int32 NumeroDispositivi { get; set; }

		public String ChiaveLicenza { get; set; }

		public String Scadenza { get; set; }

		[JsonIgnore]
		public Nullable<DateTime> PXLIC_Scadenza {
			get => Converters.VelvotoStringToDateTime(Scadenza);
			set => Scadenza = Converters.DateTimeToVelvotoString(value, true);
		}

		public ZUS_LicApp() : base() {

			NomeTabella = TableName;

		}

    }
}
