using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using ElementContainer = Dravitia.AVA.Abstracts.ElementContainerBase;
using INumberedTextElement = Dravitia.AVA.Interfaces.INumberedElement;
using IElement = Dravitia.AVA.Interfaces.IElement;
using ItemNumberSchema = Dravitia.AVA.Contents.ItemNumberSchema;

namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// This class is intended to use on outgoing GAEB projects to make sure that the ItemNumberSchema's
    /// number tiers match the actual data model
    /// </summary>
    public class ItemNumberSchemaCorrector
    {
        private readonly Project _project;

        /// <summary>
        /// The corrector always works on ServiceSpecifications[0], so it accepts only projects with
        /// exactly one specification, as produced by the export copy.
        /// </summary>
        public ItemNumberSchemaCorrector(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));

            if (_project.ServiceSpecifications.Count != 1) { throw new ArgumentException("There must be exactly one ServiceSpecification in the project", nameof(project)); }
        }

        private ItemNumberSchema ProjectItemNumberSchema => _project.ProjectInformation.ItemNumberSchema;

        /// <summary>
        /// This method checks whether the number tiers from <see cref="ItemNumberSchema"/> match the number structure in the considered elements. 
        /// If elements are found that don't match the number tiers, adjustments to the <see cref="ItemNumberSchema"/> are made.
        /// </summary>
        public void AdjustItemNumberSchemaForGaebExport()
        {
            // Without a project-level schema there are no tiers to adjust, so a null schema is
            // never created here.
            if (ProjectItemNumberSchema == null) { return; }
            var elements = _project.ServiceSpecifications[0].Elements.ToList();
            if (elements.Any())
            {
                // The number strings are captured before any tier changes so that they can be
                // written back without dots after the schema has been adjusted.
                var numberedElements = _project.ServiceSpecifications[0].RecursiveElements().OfType<INumberedTextElement>().Select(e => new { Element = e, ItemNumber = e.ItemNumber.StringRepresentation }).ToList();
                CheckAndFixLevel(elements, 0);
                foreach (var item in numberedElements)
                {
                    item.Element.ItemNumber.StringRepresentation = item.ItemNumber.Replace(".", ""); // it is important to call this _after_ CheckAndFixLevel, because CheckAndFixLevel relies on the ItemNumber's identifier count to be correct
                }
            }
        }

        /// <summary>
        /// This method checks whether the number tiers from <see cref="ItemNumberSchema"/> match the number structure in the considered elements. 
        /// If elements are found that don't match the number tiers, adjustments to the <see cref="ItemNumberSchema"/> are made.
        /// </summary>
        private void CheckAndFixLevel(List<IElement> elements, int level)
        {
            var tieredElements = elements.OfType<INumberedTextElement>().ToList();
            if (!tieredElements.Any()) { return; }
            // A level is processed only when all numbered elements on it have the same identifier
            // count. A mixed level stops the descent for that branch, and its subtree is not
            // adjusted.
            if (tieredElements.Select(e => e.ItemNumber.Identifiers.Count).Distinct().Count() == 1) //all elements of current level are on the same item number level 
            {
                var subelements = elements.OfType<ElementContainer>().SelectMany(e => e.Elements).ToList();
                var hasSubElements = subelements.Any();
                while (hasSubElements)
                {
                    // If elements at this level have more identifiers than the depth, the next
                    // tier is merged into this one. For example, tiers of length 2 and 3 become a
                    // single tier of length 5. The loop repeats until the counts match or no
                    // deeper tier is left.
                    if (tieredElements.Select(e => e.ItemNumber.Identifiers.Count).Distinct().Single() > level + 1 && ProjectItemNumberSchema.Tiers.Count > level + 1)
                    {
                        var tier = ProjectItemNumberSchema.Tiers[level + 1];
                        ProjectItemNumberSchema.Tiers[level].Length += tier.Length;
                        ProjectItemNumberSchema.Tiers.Remove(tier);
                    }
                    else
                    {
                        hasSubElements = false;
                    }
                }
                // The next level is formed by all children of the containers at this level,
                // checked together as one group.
                CheckAndFixLevel(subelements, level + 1);
            }
        }
    }
}
