using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.Internal
{
    /// <summary>
    /// Flattens a tree of elements depth-first, yielding each parent before its children.
    /// </summary>
    internal static class RecursiveElementsExtensions
    {
        /// <summary>
        /// Each call starts with a new visited set, so an element is yielded at most once per
        /// enumeration.
        /// </summary>
        public static IEnumerable<IElementDto> RecursiveElements(this IEnumerable<IElementDto> elements)
        {
            var encounteredChildren = new HashSet<IElementDto>();
            return elements.RecursiveElementsInternal(encounteredChildren);
        }

        /// <summary>
        /// Retrieves all primary child elements aswell as all child elements of
        /// contained service specification groups, effectively walking the
        /// element tree to also extract their respective catalogue references.
        /// This function is NOT public because it needs the hash set to track all elements
        /// that are found, otherwise we run into endless loops when multiple
        /// elements are (wrongly) assigned to two or more parent groups
        /// </summary>
        private static IEnumerable<IElementDto> RecursiveElementsInternal(this IEnumerable<IElementDto> elements, HashSet<IElementDto> encounteredElements)
        {
            if (elements == null)
            {
                yield break;
            }

            // Null entries in an element list are skipped rather than yielded.
            foreach (var element in elements.Where(e => e != null))
            {
                if (encounteredElements.Contains(element))
                {
                    continue;
                }
                else
                {
                    // The element is marked before its children are walked, so a group that is
                    // nested under itself ends the recursion instead of looping.
                    encounteredElements.Add(element);

                    yield return element;

                    if (element is ServiceSpecificationGroupDto group && group.Elements != null)
                    {
                        foreach (var child in group.Elements.RecursiveElementsInternal(encounteredElements))
                        {
                            yield return child;
                        }
                    }
                }
            }
        }
    }
}
