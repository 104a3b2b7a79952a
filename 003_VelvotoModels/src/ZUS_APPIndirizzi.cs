/*
 * ZUS_APPIndirizzi is a ZUS_Base record whose constructor stores its own table name in the
 * inherited NomeTabella. ToString shows the inherited Bezeichnung.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_APPIndirizzi
    /// JSONSchemaVersion: 1.0.1.0
    /// </summary>
    public class ZUS_APPIndirizzi : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_APPIndirizzi";

        public ZUS_APPIndirizzi() : base()
        {
            // This is set after base() has run, so the table name is in place once construction
            // ends.
            NomeTabella = TableName;
        }
        public override string ToString()
        {
            return this.Bezeichnung;
        }
    }
}
