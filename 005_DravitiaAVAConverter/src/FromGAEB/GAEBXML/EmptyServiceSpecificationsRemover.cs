/*
 * Flattens redundant nesting in a project's first service specification. A group whose only child
 * is another group is matched when that inner group has a blank short text and the same item
 * number, deduction factor, net total and gross total. The inner group is removed and its children
 * become the outer group's direct children, keeping their order.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    public class EmptyServiceSpecificationsRemover
    {
        private readonly Project _project;

        public EmptyServiceSpecificationsRemover(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        public void MakeCorrectionsIfNecessary()
        {
            // Indexes the list directly, so the project must contain at least one service
            // specification; any further ones are not examined.
            var groupsToFix = _project.ServiceSpecifications[0]
                .RecursiveElements()
                .OfType<ServiceSpecificationGroup>()
                .Where(group => group.Elements.Count == 1
                                && group.Elements[0] is ServiceSpecificationGroup innerGroup
                                && innerGroup.ItemNumber == group.ItemNumber
                                && innerGroup.DeductionFactor == group.DeductionFactor
                                && innerGroup.TotalPrice == group.TotalPrice
                                && innerGroup.TotalPriceGross == group.TotalPriceGross
                                && string.IsNullOrWhiteSpace(innerGroup.ShortText));

            foreach (var outerGroup in groupsToFix)
            {
                // This is the empty group. We'll move all it's sub-elements up one level
                var emptyGroup = outerGroup.Elements[0] as ServiceSpecificationGroup;
                // The children are copied out before both collections are cleared, because
                // afterwards the copy is the only remaining reference to them.
                var subElements = emptyGroup.Elements.ToList();
                emptyGroup.Elements.Clear();
                outerGroup.Elements.Clear();
                foreach (var subElement in subElements)
                {
                    outerGroup.Elements.Add(subElement);
                }
            }
        }
    }
}
