/*
 * Holds one supplier entry for an item as a Json.NET shape. It carries a supplier number and
 * nested address, item, unit, delivery type and currency objects, plus purchase prices, discounts,
 * dimensions and codes. Reference-typed members that are null are left out when serializing. The
 * int, double and bool members are always written, so an unset price goes out as 0 and an unset
 * flag as false. When reading, a missing key or a JSON null leaves the property at its default.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Velvoto.Models
{
    public class Lieferant : DefaulModel
    {
        /// <summary>
        /// Required.Default lets the key be absent. A missing or null number reads as 0, so a
        /// supplier number of 0 cannot be told apart from one that was never sent.
        /// </summary>
        [JsonProperty("LieferantNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int LieferantNr { get; set; }

        /// <summary>
        /// Nested objects are written in full, following their own attribute rules. If the
        /// reference is null, the whole key is dropped.
        /// </summary>
        [JsonProperty("Adresse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Adresse Adresse { get; set; }

        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }

        /// <summary>
        /// The StringLength limits here and below are checked only when a DataAnnotations validator
        /// runs. Json.NET reads and writes longer strings unchanged.
        /// </summary>
        [JsonProperty("ArtikelLieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string ArtikelLieferant { get; set; }

        [JsonProperty("Barcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(30)]
        public string Barcode { get; set; }

        [JsonProperty("Dim1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim1 { get; set; }

        [JsonProperty("Dim2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim2 { get; set; }

        [JsonProperty("Dim3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Dim3 { get; set; }

        [JsonProperty("Einheit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Einheit Einheit { get; set; }

        [JsonProperty("Einkaufspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Einkaufspreis { get; set; }

        [JsonProperty("Nettopreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Nettopreis { get; set; }

        [JsonProperty("Einstandspreis", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Einstandspreis { get; set; }

        [JsonProperty("GtinStufe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string GtinStufe { get; set; }

        /// <summary>
        /// Sent as false when not set, because a bool can never be null and
        /// NullValueHandling.Ignore does not drop it.
        /// </summary>
        [JsonProperty("Hauptlieferant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool Hauptlieferant { get; set; }

        [JsonProperty("Lieferart", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Lieferart Lieferart { get; set; }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(200)]
        public string Name { get; set; }

        [JsonProperty("Rabatt1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt1 { get; set; }

        [JsonProperty("Rabatt2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Rabatt2 { get; set; }

        [JsonProperty("Waehrung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Waehrung Waehrung { get; set; }

        [JsonProperty("Wiederbeschaffung", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Wiederbeschaffung { get; set; }

    }
}
