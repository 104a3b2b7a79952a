/*
 * ZUS_SWSalari is a ZUS_Base record adding one Osservazioni string. The constructor stores its
 * table name in the inherited NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWSalari
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWSalari : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWSalari";

		public String Osservazioni { get; set; }

        public ZUS_SWSalari() : base()
        {
            NomeTabella = TableName;
        }

	}
}
