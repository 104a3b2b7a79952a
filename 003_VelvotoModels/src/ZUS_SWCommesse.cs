/*
 * ZUS_SWCommesse is a ZUS_Base record adding one Osservazioni string. Its constructor stores its
 * own table name in the inherited NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWCommesse
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWCommesse : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWCommesse";

		public String Osservazioni { get; set; }

        public ZUS_SWCommesse() : base()
        {
            NomeTabella = TableName;
        }

	}
}
