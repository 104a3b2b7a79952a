/*
 * Holds five sale prices for a Preisliste, aimed at an Artikel or at an article group, class or
 * subgroup. Nothing here checks which of these target references are filled, so a reader must test
 * each one for null before using it.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velvoto.Models
{
    public class Artikelpreis : DefaulModel
    {
        [JsonProperty("ArtikelpreisNr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ArtikelpreisNr { get; set; }
        [JsonProperty("Artikel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
        [JsonProperty("Artikelgruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikelgruppe Artikelgruppe { get; set; }
        [JsonProperty("Artikelklasse", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Artikelklasse Artikelklasse { get; set; }
        /// <summary>
        /// This is typed LagArtikeluntergruppeEntity, not the Artikeluntergruppe model that
        /// AdresseGruppeLink stores under the same JSON key. Values cannot be assigned between the
        /// two without converting.
        /// </summary>
        [JsonProperty("Artikeluntergruppe", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public LagArtikeluntergruppeEntity Artikeluntergruppe { get; set; }
        [JsonProperty("Preisliste", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preisliste Preisliste { get; set; }
        /// <summary>
        /// The five prices are separate doubles, not a list, so code that picks a price by number
        /// has to map 1 to Verkaufspreis1 and so on. As value types they are always written, so a
        /// price that was never set goes out as 0.0.
        /// </summary>
        [JsonProperty("Verkaufspreis1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis1 { get; set; }
        [JsonProperty("Verkaufspreis2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis2 { get; set; }
        [JsonProperty("Verkaufspreis3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis3 { get; set; }
        [JsonProperty("Verkaufspreis4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis4 { get; set; }
        [JsonProperty("Verkaufspreis5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double Verkaufspreis5 { get; set; }
    }
}
