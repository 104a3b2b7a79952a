/*
 * ZUS_GenStatoConoscenza is a ZUS_Base record adding no fields. Constructing it sets the inherited
 * NomeTabella to its own TableName constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_GenStatoConoscenza
    /// JSONSchemaVersion: 1.0.1.0
    /// </summary>
    public class ZUS_GenStatoConoscenza : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_GenStatoConoscenza";

        public ZUS_GenStatoConoscenza() : base()
        {
            NomeTabella = TableName;
        }


    }
}
