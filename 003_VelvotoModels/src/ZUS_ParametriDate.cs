/*
 * ZUS_ParametriDate is a ZUS_Base record holding one enabled flag and one hour value per weekday,
 * plus FE and ORAFE. The JsonIgnore helpers turn the flat fields into DayOfWeek lists, and the
 * lookup methods query those lists. Each helper rebuilds its list from the current field values on
 * every access, so changes to a field show up at once and nothing is cached. FE and ORAFE are
 * serialized but never enter any helper.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Velvoto.Models {
    /// <summary>
    /// PXModul-API JSON-Modell für ZUS_ParametriDate
    /// JSONSchemaVersion: 1.0.1.1
    /// </summary>
    public class ZUS_ParametriDate : ZUS_Base {

        [JsonIgnore]
        public const String TableName = "ZUS_ParametriDate";
		public Boolean LU { get; set; }
        public Boolean MA { get; set; }
        public Boolean ME { get; set; }
        public Boolean GI { get; set; }
        public Boolean VE { get; set; }
        public Boolean SA { get; set; }
        public Boolean DO { get; set; }
        public Boolean FE { get; set; }
        public Int32 ORALU { get; set; }
        public Int32 ORAMA { get; set; }
        public Int32 ORAME { get; set; }
        public Int32 ORAGI { get; set; }
        public Int32 ORAVE { get; set; }
        public Int32 ORASA { get; set; }
        public Int32 ORADO { get; set; }
        public Int32 ORAFE { get; set; }

        /// <summary>
        /// This returns a new seven-item list, Monday to Sunday, on each call. Editing the list
        /// does not change LU to DO, and FE is not included.
        /// </summary>
        [JsonIgnore]
        public List<Tuple<DayOfWeek, Boolean>> Giorni {
            get => new List<Tuple<DayOfWeek, Boolean>>() {
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Monday, this.LU),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Tuesday, this.MA),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Wednesday, this.ME),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Thursday, this.GI),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Friday, this.VE),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Saturday, this.SA),
                new Tuple<DayOfWeek, Boolean>(DayOfWeek.Sunday, this.DO)
            };
        }
        /// <summary>
        /// The list keeps the Monday-to-Sunday order. For example, with only LU and VE true it
        /// yields [Monday, Friday].
        /// </summary>
        [JsonIgnore]
        public List<DayOfWeek> GiorniAbilitati => Giorni.Where(x => x.Item2).Select(x => x.Item1).ToList();
        [JsonIgnore]
        public List<DayOfWeek> GiorniNONAbilitati => Giorni.Where(x => !x.Item2).Select(x => x.Item1).ToList();

        /// <summary>
        /// The list is built like Giorni but pairs each day with its hour field. ORAFE is left out.
        /// </summary>
        [JsonIgnore]
        public List<Tuple<DayOfWeek, Int32>> ORAGiorni {
            get => new List<Tuple<DayOfWeek, Int32>>() {
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Monday, this.ORALU),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Tuesday, this.ORAMA),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Wednesday, this.ORAME),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Thursday, this.ORAGI),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Friday, this.ORAVE),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Saturday, this.ORASA),
                new Tuple<DayOfWeek, Int32>(DayOfWeek.Sunday, this.ORADO)
            };
        }
        /// <summary>
        /// All seven DayOfWeek values are in ORAGiorni, so a valid day always matches. For example,
        /// with giorno = Wednesday and ORAME = 18, the result is 18. A value cast outside 0–6 finds
        /// no item, and FirstOrDefault then returns null, so reading Item2 throws.
        /// </summary>
        public Int32 GetOraMaxGiorno(DayOfWeek giorno) => ORAGiorni.FirstOrDefault(x => x.Item1 == giorno).Item2;
        /// <summary>
        /// This uses the local date from DateTime.Today. For example, on a Sunday it returns ORADO.
        /// </summary>
        public Int32 GetOraMaxGiorno() => GetOraMaxGiorno(DateTime.Today.DayOfWeek);
        /// <summary>
        /// This looks the day up in Giorni the same way, with the same out-of-range behavior.
        /// </summary>
        public Boolean GiornoSettimanaAbilitato(DayOfWeek giorno) => Giorni.FirstOrDefault(x => x.Item1 == giorno).Item2;
        

        public ZUS_ParametriDate() : base() {
            NomeTabella = TableName;
        }

    }
}
