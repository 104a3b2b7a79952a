/*
 * ZUS_SWEServices is a ZUS_Base record adding an Osservazioni string. The constructor stores the
 * table name in the inherited NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWEServices
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWEServices : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWEServices";

		public String Osservazioni { get; set; }

        public ZUS_SWEServices() : base()
        {
            NomeTabella = TableName;
        }

	}
}
