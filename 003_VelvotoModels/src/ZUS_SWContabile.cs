/*
 * ZUS_SWContabile is a ZUS_Base record with one extra Osservazioni string. Construction sets the
 * inherited NomeTabella to its TableName constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_SWContabile
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_SWContabile : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_SWContabile";

		public String Osservazioni { get; set; }

        public ZUS_SWContabile() : base()
        {
            NomeTabella = TableName;
        }

	}
}
