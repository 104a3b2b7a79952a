/*
 * Holds payment terms for JSON transfer: a number, a label, an inactive flag, three period-end
 * flags, a net day count and two discount tiers of days and percent. Every field except the label
 * is a value type and so is always written.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
	public class ProKonditionEntity : BaseEntity
	{
		[JsonProperty("KonditionNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int KonditionNr { get; set; }
		[JsonProperty("Bezeichnung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Bezeichnung { get; set; }
		[JsonProperty("Inaktiv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Inaktiv { get; set; }
		/// <summary>
		/// EndeJahr, EndeMonat and EndeQuartal are independent bools, and nothing in this class
		/// stops more than one of them from being true.
		/// </summary>
		[JsonProperty("EndeJahr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool EndeJahr { get; set; }
		[JsonProperty("EndeMonat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool EndeMonat { get; set; }
		[JsonProperty("EndeQuartal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool EndeQuartal { get; set; }
		[JsonProperty("NettoTage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int NettoTage { get; set; }
		/// <summary>
		/// Each discount tier is a separate pair of day count and percent. Percent is a double, so
		/// a value such as 2.5 survives. Days are whole numbers and default to 0 when missing.
		/// </summary>
		[JsonProperty("Skonto1Tage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Skonto1Tage { get; set; }
		[JsonProperty("Skonto1Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Skonto1Prozent { get; set; }
		[JsonProperty("Skonto2Tage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Skonto2Tage { get; set; }
		[JsonProperty("Skonto2Prozent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public double Skonto2Prozent { get; set; }
	}
}
