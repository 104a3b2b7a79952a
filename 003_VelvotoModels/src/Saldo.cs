using Newtonsoft.Json;

namespace Velvoto.Models
{
    /// <summary>
    /// Struktur für Salden
    /// </summary>
    public class Saldo
    {
        /// <summary>
        /// Saldo im Systemweiten Kontorahmen
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SaldoSW { get; set; }

        /// <summary>
        /// Saldo in Fremdwährung
        /// </summary>
        [JsonProperty(Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double SaldoFW { get; set; }
    }
}
