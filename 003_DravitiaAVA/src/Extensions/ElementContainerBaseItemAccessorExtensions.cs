using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Linq;

namespace Dravitia.AVA.Extensions
{
    public static class ElementContainerBaseItemAccessorExtensions
    {
        /// <summary>
        /// Gets a Position by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <returns>A matching Position, or NULL if none could be found</returns>
        public static Position GetPositionByItemNumber(this ElementContainerBase container, string itemNumber)
            => container.GetElementByItemNumber(itemNumber) as Position;

        /// <summary>
        /// Gets a ServiceSpecificationGroup by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <returns>A matching ServiceSpecificationGroup, or NULL if none could be found</returns>
        public static ServiceSpecificationGroup GetServiceSpecificationGroupByItemNumber(this ElementContainerBase container, string itemNumber)
            => container.GetElementByItemNumber(itemNumber) as ServiceSpecificationGroup;

        /// <summary>
        /// Gets an element (Position or ServiceSpecificationGroup) by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <returns>A matching Element, or NULL if none could be found</returns>
        public static INumberedElement GetElementByItemNumber(this ElementContainerBase container, string itemNumber)
        {
            if (container is null)
            {
                throw new ArgumentNullException(nameof(container));
            }

            // Searches every nested level, not only the direct children.
            var recursiveElements = container.RecursiveElements().OfType<INumberedElement>();
            var targetItemNumber = new ItemNumber(container.ProjectItemNumberSchema, itemNumber);

            // First compares parsed item numbers using the container's schema, then falls back to
            // an exact string match for numbers that only match as text.
            return recursiveElements.FirstOrDefault(e => e.ItemNumber == targetItemNumber)
                ?? recursiveElements.FirstOrDefault(e => e.ItemNumber.StringRepresentation == itemNumber);
        }

        /// <summary>
        /// Gets a Position by its id
        /// </summary>
        /// <returns>A matching Position, or NULL if none could be found</returns>
        public static Position GetPositionById(this ElementContainerBase container, Guid id)
            => container.GetElementById(id) as Position;

        /// <summary>
        /// Gets a ServiceSpecificationGroup by its id
        /// </summary>
        /// <returns>A matching ServiceSpecificationGroup, or NULL if none could be found</returns>
        public static ServiceSpecificationGroup GetServiceSpecificationGroupById(this ElementContainerBase container, Guid id)
            => container.GetElementById(id) as ServiceSpecificationGroup;

        /// <summary>
        /// Gets a NoteText by its id
        /// </summary>
        /// <returns>A matching NoteText, or NULL if none could be found</returns>
        public static NoteText GetNoteTextById(this ElementContainerBase container, Guid id)
            => container.GetElementById(id) as NoteText;

        /// <summary>
        /// Gets an ExecutionDescription by its id
        /// </summary>
        /// <returns>A matching ExecutionDescription, or NULL if none could be found</returns>
        public static ExecutionDescription GetExecutionDescriptionById(this ElementContainerBase container, Guid id)
            => container.GetElementById(id) as ExecutionDescription;

        /// <summary>
        /// Gets an Element by its id
        /// </summary>
        /// <returns>A matching Element, or NULL if none could be found</returns>
        public static IElement GetElementById(this ElementContainerBase container, Guid id)
        {
            if (container is null)
            {
                throw new ArgumentNullException(nameof(container));
            }

            // Returns the first match, so with duplicate ids an earlier element in the recursive
            // order wins.
            return container.RecursiveElements().FirstOrDefault(e => e.Id == id);
        }
    }
}
