/*
 * ZUS_LicAppCtrl is a ZUS_Base record describing one device under a license key: app version,
 * device identity, model, OS, a disable flag and notes. Its two dates are kept as strings for
 * JSON. Two JsonIgnore wrappers convert them through Converters to nullable DateTime.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
namespace Velvoto.Models {
	public class ZUS_LicAppCtrl : ZUS_Base {

		[JsonIgnore] public const String TableName = "ZUS_LicAppCtrl";
		
		public Int32 IDChiaveLicenza { get; set; }

		public String VersioneApp { get; set; }

		public String IDDispositivo { get; set; }

		public String NomeDispositivo { get; set; }

		public String DescrDispositivo { get; set; }

		public String Marca { get; set; }

		public String Modello { get; set; }

		public String SODispositivo { get; set; }

		public String PrimaRegistrazione { get; set; }

		/// <summary>
		/// Each get parses PrimaRegistrazione again. Setting it overwrites the string, so both
		/// views always match.
		/// </summary>
		[JsonIgnore]
		public Nullable<DateTime> PXLIC_PrimaRegistrazione {
			get => Converters.VelvotoStringToDateTime(PrimaRegistrazione);
			set => PrimaRegistrazione = Converters.DateTimeToVelvotoString(value, true);
		}

		public String UltimoLogin { get; set; }

		/// <summary>
		/// The same pattern applies to UltimoLogin, and a null DateTime is passed straight to the
		/// converter.
		/// </summary>
		[JsonIgnore]
		public Nullable<DateTime> PXLIC_UltimoLogin {
			get => Converters.VelvotoStringToDateTime(UltimoLogin);
			set => UltimoLogin = Converters.DateTimeToVelvotoString(value, true);
		}

		public Boolean Disabilita { get; set; }

		public String Note { get; set; }

		public ZUS_LicAppCtrl() : base() {
			NomeTabella = TableName;
		}
    }
}
