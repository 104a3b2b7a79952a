/*
 * ZUS_GENOrigContatto is a ZUS_Base record with no fields of its own. Its constructor only stores
 * the table name in the inherited NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_GENOrigContatto
    /// JSONSchemaVersion: 1.0.3.0
    /// </summary>
    public class ZUS_GENOrigContatto : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_GENOrigContatto";

        public ZUS_GENOrigContatto() : base()
        {
            NomeTabella = TableName;
        }

    }
}
