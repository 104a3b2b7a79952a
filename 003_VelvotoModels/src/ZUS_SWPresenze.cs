/*
 * ZUS_SWPresenze is a ZUS_Base record with an extra Osservazioni string. Constructing it sets the
 * inherited NomeTabella to its TableName constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWPresenze
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWPresenze : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWPresenze";

		public String Osservazioni { get; set; }

        public ZUS_SWPresenze() : base()
        {
            NomeTabella = TableName;
        }

	}
}
