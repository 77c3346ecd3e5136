using System;

namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element that may be offered as an alternative to another element.
    /// </summary>
    public interface IAlternativeToCapableElement : IElement
    {
        Guid? AlternativeTo { get; set; }

        int? AlternativeIdentifier { get; set; }

        int? AlternativeGroupIdentifier { get; set; }
    }
}
