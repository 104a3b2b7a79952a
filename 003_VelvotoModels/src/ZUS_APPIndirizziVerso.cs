/*
 * ZUS_APPIndirizziVerso is a ZUS_Base record whose constructor records its own table name in
 * NomeTabella. ToString returns the inherited Bezeichnung for display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_APPIndirizziVerso
    /// JSONSchemaVersion: 1.0.1.0
    /// </summary>
    public class ZUS_APPIndirizziVerso : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_APPIndirizziVerso";

        public ZUS_APPIndirizziVerso() : base()
        {
            // This assignment follows base(), so the value is fixed before the caller gets the
            // object.
            NomeTabella = TableName;
        }
        public override string ToString()
        {
            return this.Bezeichnung;
        }
    }
}
