using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element that carries an item number.
    /// </summary>
    public interface INumberedElement
    {
        ItemNumber ItemNumber { get; set; }
    }
}
