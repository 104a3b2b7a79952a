/*
 * A collection whose elements are JToken itself, so instances nest as trees.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public class JToken : System.Collections.ObjectModel.Collection<JToken>
    {
    }
    
}
