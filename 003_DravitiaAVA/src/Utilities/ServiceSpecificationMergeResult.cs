using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Utilities
{
    /// <summary>
    /// Output of a merge; elements that could not be matched are reported separately rather than
    /// dropped.
    /// </summary>
    public class ServiceSpecificationMergeResult
    {
        /// <summary>
        /// The result of merging both service specifications.
        /// </summary>
        public ServiceSpecification MergedServiceSpecification { get; set; }

        /// <summary>
        /// Those elements of the Target specification that could not be matched to the Source specification.
        /// </summary>
        public List<IElement> NonMatchingElementsFromTarget { get; set; }

        /// <summary>
        /// Those elements of the Source specification that could not be matched to the Target specification.
        /// </summary>
        public List<IElement> NonMatchingElementsFromSource { get; set; }
    }
}
