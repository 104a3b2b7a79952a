/*
 * ZUS_SWFatturazione is a ZUS_Base record carrying one added Osservazioni string. Its constructor
 * records its own table name in the inherited NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWFatturazione
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWFatturazione : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWFatturazione";

		public String Osservazioni { get; set; }

        public ZUS_SWFatturazione() : base()
        {
            NomeTabella = TableName;
        }

	}
}
