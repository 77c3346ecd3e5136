using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Utilities
{
    public static class ItemNumberGeneratorExtensions
    {
        /// <summary>
        /// Does nothing as soon as any specification has a schema or any numbered element already
        /// carries a number, so existing numbering is never partly overwritten.
        /// </summary>
        public static void CreateItemNumbersIfNotPresent(this Project project, bool createItemNumberSchema = false, bool skipNonExistingLevelsInPositionItemNumbers = true)
        {
            ObservableCollection<ServiceSpecification> specifications = project.ServiceSpecifications;

            // If either any service specification has an item number schema
            // or any number element in a service specification already has an item number
            // there is nothing to do
            if (specifications.Any(servSpec
                => servSpec.ProjectItemNumberSchema != null ||
                        servSpec.RecursiveElements().OfType<INumberedElement>().Any(e
                        => !string.IsNullOrWhiteSpace(e.ItemNumber.StringRepresentation))))
            {
                return;
            }

            // Item number schema will be set on project level
            bool itemNumberSchemaSet = false;

            // Each specification is numbered from "1" again, so different specifications can
            // contain equal numbers.
            foreach (ServiceSpecification serv in specifications)
            {
                // Create the item numbers for the groups
                GenerateItemNumbersForGroupElements(serv.Elements.OfType<INumberedElement>().ToList(), string.Empty);

                // Propagate any item number schema on project level
                if (!itemNumberSchemaSet && createItemNumberSchema)
                {
                    // Only the first specification that yields a schema sets the project schema;
                    // later ones are not asked for one.
                    ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(serv, skipNonExistingLevelsInPositionItemNumbers);
                    if (serv.ProjectItemNumberSchema != null)
                    {
                        project.ProjectInformation.ItemNumberSchema = serv.ProjectItemNumberSchema;
                        itemNumberSchemaSet = true;
                    }
                }
            }
        }

        /// <summary>
        /// Creates item numbers in a general hierarchy.
        /// These numbers are not applicable according to the GAEB standard,
        /// the created hierarchy is always a '.' separated numeric hierarchy, starting with '1',
        /// for example "1.1", "1.1.1", "1.1.2", etc.
        /// They will be set by creating a chronological order for all elements
        /// </summary>
        private static void GenerateItemNumbersForGroupElements(List<INumberedElement> numberedElements, string preceedingItemNumber)
        {
            // Numbering is one-based and follows the order of the element list at each level.
            var i = 1;
            foreach(var numberedElement in numberedElements)
            {
                // At the top level the prefix is empty, so ".1" is trimmed to "1"; under "2" the
                // third child becomes "2.3".
                var newItemNumberStringRepresentation = $"{preceedingItemNumber}.{i++}".TrimStart('.');
                numberedElement.ItemNumber.StringRepresentation = newItemNumberStringRepresentation;
                if(numberedElement is Contents.ServiceSpecificationContents.ServiceSpecificationGroup group)
                {
                    // Only group elements recurse; other numbered elements just receive their own
                    // number.
                    GenerateItemNumbersForGroupElements(group.Elements.OfType<INumberedElement>().ToList(), newItemNumberStringRepresentation);
                }
            }
        }
    }
}
