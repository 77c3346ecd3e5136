using System.ComponentModel.DataAnnotations;
using Dorvolia.Configuration;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using WiParts.Contracts;
using IPositionInfoCollection = System.Collections.Generic.IEnumerable<Dorvolia.Logic.Dimensioning.Contracts.IPositionInfo>;

namespace Dorvolia.Wpf.Dimensioning.DataClasses
{
    /// <summary>
    /// Identifies the necessary entrance criteria of a FLT-System
    /// </summary>
    public enum StreamIn
    {
        /// <summary>
        /// Entrance is passing density wihtout any geometrical boundaries
        /// </summary>
        [Display(ResourceType = typeof(Glossary.Dimensioning), Name = nameof(Glossary.Dimensioning.StreamIn_Free), Order = 2)]
        Free,

        /// <summary>
        /// Entrance is passing density within a geometrical boundary
        /// </summary>
        [Display(ResourceType = typeof(Glossary.Dimensioning), Name = nameof(Glossary.Dimensioning.StreamIn_Conduit), Order = 3)]
        Conduit,
    }

    /// <summary>
    /// Identifies the necessary exit criteria of a FLT-System
    /// </summary>
    public enum StreamOut
    {
        /// <summary>
        /// No static pressure regain. Just swirl velocity is redivert to the axial direction
        /// </summary>
        [Display(ResourceType = typeof(Glossary.Dimensioning), Name = nameof(Glossary.Dimensioning.StreamOut_Free), Order = 2)]
        Free,

        /// <summary>
        /// Outflow passes cone diffusor having a static pressure rmegain
        /// </summary>
        [Display(ResourceType = typeof(Glossary.Dimensioning), Name = nameof(Glossary.Dimensioning.StreamIn_Conduit), Order = 3)]
        Conduit,
    }

}
