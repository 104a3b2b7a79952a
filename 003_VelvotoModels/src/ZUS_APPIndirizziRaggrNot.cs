/*
 * ZUS_APPIndirizziRaggrNot is a ZUS_Base record tied to its table through NomeTabella. It adds a
 * Cancellato flag and displays as its inherited Bezeichnung.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Velvoto.Models
{
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_APPIndirizziRaggrNot
    /// JSONSchemaVersion: 1.1.0.0
    /// </summary>
    public class ZUS_APPIndirizziRaggrNot : ZUS_Base
    {

        [JsonIgnore]
        public const String TableName = "ZUS_APPIndirizziRaggrNot";

        /// <summary>
        /// With no JsonProperty attribute, this flag is serialized under its own C# name by
        /// default.
        /// </summary>
        public Boolean Cancellato { get; set; }

        public ZUS_APPIndirizziRaggrNot() : base()
        {
            NomeTabella = TableName;
        }

        public override string ToString()
        {
            return this.Bezeichnung;
        }

    }
}
