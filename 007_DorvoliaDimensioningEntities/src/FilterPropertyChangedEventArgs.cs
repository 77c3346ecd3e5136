/*
 * Property-change arguments that carry an integer property id, fixed at construction, alongside
 * the name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class FilterPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public FilterPropertyChangedEventArgs(int propertyId, string propertyName) : 
            base(propertyName)
        {
            PropertyId = propertyId;
        }

        public int PropertyId { get; }
    }
}
