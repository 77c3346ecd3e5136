using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// An element (#begin[Name] ... #end[Name]) with its fields and child elements in file order.
    /// </summary>
    public class GAEB2000ElementRaw : GAEB2000ObjectRaw
    {
        public List<GAEB2000ObjectRaw> Objects { get; set; } = new List<GAEB2000ObjectRaw>();
    }
}
