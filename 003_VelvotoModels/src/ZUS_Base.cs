/*
 * Base record with an ID, a name and created and changed audit strings, each serialized under its
 * own property name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Common record for additional tables.
    /// </summary>
    public class ZUS_Base
    {
        public long ID { get; set; }

        public String Bezeichnung { get; set; }

        public String ErstelltAm { get; set; }

        public String ErstelltVon { get; set; }

        public String GeaendertAm { get; set; }

        public String GeaendertVon { get; set; }

        /// <summary>
        /// Excluded from JSON, so it is never read from or written to the payload.
        /// </summary>
        [JsonIgnore]
        public String NomeTabella { get; set; }
    }
}
