using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Extensions
{
    /// <summary>
    /// Project-level lookups; all of them search only one service specification, index 0 by
    /// default.
    /// </summary>
    public static class ProjectItemAccessorExtensions
    {
        /// <summary>
        /// Gets a Position by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching Position, or NULL if none could be found</returns>
        public static Position GetPositionByItemNumber(this Project project, string itemNumber, int serviceSpecificationIndex = 0)
            => project.GetElementByItemNumber(itemNumber, serviceSpecificationIndex) as Position;

        /// <summary>
        /// Gets a ServiceSpecificationGroup by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching ServiceSpecificationGroup, or NULL if none could be found</returns>
        public static ServiceSpecificationGroup GetServiceSpecificationGroupByItemNumber(this Project project, string itemNumber, int serviceSpecificationIndex = 0)
            => project.GetElementByItemNumber(itemNumber, serviceSpecificationIndex) as ServiceSpecificationGroup;

        /// <summary>
        /// Gets an element (Position or ServiceSpecificationGroup) by a string representation of its item number, e.g. &quot;01.02.0010&quot;
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching Element, or NULL if none could be found</returns>
        public static INumberedElement GetElementByItemNumber(this Project project, string itemNumber, int serviceSpecificationIndex = 0)
            => project.GetServSpecByIndex(serviceSpecificationIndex).GetElementByItemNumber(itemNumber);

        /// <summary>
        /// Gets a Position by its id
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching Position, or NULL if none could be found</returns>
        public static Position GetPositionById(this Project project, Guid id, int serviceSpecificationIndex = 0)
            => project.GetElementById(id, serviceSpecificationIndex) as Position;

        /// <summary>
        /// Gets a ServiceSpecificationGroup by its id
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching ServiceSpecificationGroup, or NULL if none could be found</returns>
        public static ServiceSpecificationGroup GetServiceSpecificationGroupById(this Project project, Guid id, int serviceSpecificationIndex = 0)
            => project.GetElementById(id, serviceSpecificationIndex) as ServiceSpecificationGroup;

        /// <summary>
        /// Gets a NoteText by its id
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching NoteText, or NULL if none could be found</returns>
        public static NoteText GetNoteTextById(this Project project, Guid id, int serviceSpecificationIndex = 0)
            => project.GetElementById(id, serviceSpecificationIndex) as NoteText;


        /// <summary>
        /// Gets an ExecutionDescription by its id
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching ExecutionDescription, or NULL if none could be found</returns>
        public static ExecutionDescription GetExecutionDescriptionById(this Project project, Guid id, int serviceSpecificationIndex = 0)
            => project.GetElementById(id, serviceSpecificationIndex) as ExecutionDescription;

        /// <summary>
        /// Gets an Element by its id
        /// </summary>
        /// <param name="serviceSpecificationIndex">Optional, if given,
        /// the search will be limited to the service specification with
        /// the respective index</param>
        /// <returns>A matching Element, or NULL if none could be found</returns>
        public static IElement GetElementById(this Project project, Guid id, int serviceSpecificationIndex = 0)
            => project.GetServSpecByIndex(serviceSpecificationIndex).GetElementById(id);

        /// <summary>
        /// Gets all Service Specification Groups which are lots
        /// </summary>
        /// <param name="serviceSpecificationIndex">If a project contains multiple Service Specifications,
        /// pass the respective index for filtering</param>
        public static IEnumerable<ServiceSpecificationGroup> GetAllLotGroups(this Project project, int serviceSpecificationIndex = 0)
            => project.GetServSpecByIndex(serviceSpecificationIndex)
            .RecursiveElements()
            .OfType<ServiceSpecificationGroup>()
            .Where(group => group.IsLot);

        /// <summary>
        /// Gets a ServiceSpecification element at the given index
        /// </summary>
        private static ServiceSpecification GetServSpecByIndex(this Project project, int serviceSpecificationIndex)
        {
            // Validation order decides which exception a caller sees: null project, then negative
            // index, then an empty list, then an index past the end.
            if (project is null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            if (serviceSpecificationIndex < 0)
            {
                throw new ArgumentException("The serviceSpecificationIndex cannot be negative", nameof(serviceSpecificationIndex));
            }

            if (project.ServiceSpecifications.Count == 0)
            {
                throw new ArgumentException("There are no ServiceSpecification elements on the project", nameof(project));
            }

            // Valid indexes run from 0 to Count - 1; an index equal to Count throws.
            if (project.ServiceSpecifications.Count <= serviceSpecificationIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(serviceSpecificationIndex));
            }

            return project.ServiceSpecifications[serviceSpecificationIndex];
        }
    }
}
