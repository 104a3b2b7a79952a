/*
 * ZUS_GenStatoTrattativa is a ZUS_Base record that adds two fields, ChkVend and ColAlertTratt. Its
 * constructor stores its table name in NomeTabella.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_GenStatoTrattativa
    /// JSONSchemaVersion: 1.0.5.0
    /// </summary>
    public class ZUS_GenStatoTrattativa : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_GenStatoTrattativa";

        /// <summary>
        /// Neither added property carries JsonProperty, so both are serialized under their C# names
        /// by default.
        /// </summary>
        public Boolean ChkVend { get; set; }
        public String ColAlertTratt { get; set; }
        public ZUS_GenStatoTrattativa() : base()
        {
            NomeTabella = TableName;
        }
    }
}
