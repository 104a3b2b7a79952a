/*
 * Holds one record of this type for Newtonsoft.Json, adding a number, an Installation, two Artikel
 * references, a quantity, a Positionsart and three flags to the DefaulModel fields. References
 * left null are dropped on output, while the int, double and bool members are always written. A
 * JSON null for any member is rejected on input.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class Bereitstellung : DefaulModel 
    {
    
        /// <summary>
        /// Stays 0 when the JSON has no BereitstellungNr key, because the initializer runs before
        /// Newtonsoft.Json fills the object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BereitstellungNr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BereitstellungNr { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("BereitstellungAufInstallation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Installation BereitstellungAufInstallation { get; set; }
    
        /// <summary>
        /// This property and Artikel below share a type but map to separate JSON keys, so each is
        /// set on its own.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BereitstellungAufArtikel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel BereitstellungAufArtikel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Artikel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Artikel Artikel { get; set; }
    
        /// <summary>
        /// Anzahl is a double, so an amount such as 2.5 passes through unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Anzahl", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Anzahl { get; set; } = 0;
    
        [Newtonsoft.Json.JsonProperty("PositionsArt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Positionsart PositionsArt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Buchen", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Buchen { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Geloescht", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Geloescht { get; set; } = false;
    
        /// <summary>
        /// There is no range attribute here, so any int is accepted, negative ones included.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BuchenPer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BuchenPer { get; set; } = 0;
    
    }
    
}
