/*
 * Fills in item numbers that are blank or have fewer tiers than their nesting depth, walking each
 * service specification depth-first. Siblings are handled in order. A number that needs fixing is
 * derived from the previous numbered sibling, so earlier fixes feed later ones. Nested containers
 * are processed right after their own number is settled.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB
{
    internal class ItemNumberFiller
    {
        private readonly Project _project;

        public ItemNumberFiller(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        public void AddItemNumbersWhereMissing()
        {
            foreach (var serviceSpecification in _project.ServiceSpecifications)
            {
                AddItemNumbersForContainer(serviceSpecification, 0);
            }
        }

        /// <summary>
        /// containerLevel is 0 for a service specification and grows by one per nested container.
        /// Only elements implementing INumberedElement are visited, so other elements neither get
        /// numbers nor become the previous sibling.
        /// </summary>
        private void AddItemNumbersForContainer(ElementContainerBase container, int containerLevel)
        {
            var containerAsNumberedElement = container as INumberedElement;
            INumberedElement previousElement = null;
            foreach (var element in container.Elements.OfType<INumberedElement>())
            {
                if (string.IsNullOrWhiteSpace(element.ItemNumber.StringRepresentation) && containerAsNumberedElement != null)
                {
                    // In this case, we clearly have nested positions or groups, and need to set the parent's
                    // item number
                    element.ItemNumber.StringRepresentation = containerAsNumberedElement.ItemNumber.StringRepresentation;
                }
                // An element at level n needs at least n + 1 identifiers: one at level 0, two one
                // group deeper. A number just copied from the parent can still fall short, because
                // the element sits one level below it.
                if (element.ItemNumber.Identifiers.Count < containerLevel + 1) // index based
                {
                    FixItemNumber(element, previousElement, containerLevel);
                }

                var containerElement = element as ElementContainerBase;
                if (containerElement != null)
                {
                    // Recursing here means the group's children see the group's final number when
                    // they copy it as their parent number.
                    AddItemNumbersForContainer(containerElement, containerLevel + 1);
                }
                previousElement = element;
            }
        }

        private void FixItemNumber(INumberedElement element, INumberedElement previousElement, int containerLevel)
        {
            if (previousElement != null)
            {
                try
                {
                    var schema = previousElement.ItemNumber.ItemNumberSchema;
                    // Without a tiered schema, a previous number that parses as an integer is
                    // simply incremented, so "7" becomes "8". Otherwise the schema-aware
                    // CreateNewNextHigher is used.
                    if (!(schema?.Tiers?.Any() == true) &&
                        int.TryParse(previousElement.ItemNumber.StringRepresentation, out var number))
                    {
                        element.ItemNumber.StringRepresentation = $"{number + 1}";
                    }
                    else
                    {
                        element.ItemNumber.StringRepresentation = previousElement.ItemNumber.CreateNewNextHigher();
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // In this case, there can't be any next higher item number in this tier, tier lvl. reset
                    element.ItemNumber.StringRepresentation += 1;
                }
            }
            else
            {
                // The first numbered element of a container that has no number of its own starts
                // at "1".
                if (string.IsNullOrWhiteSpace(element.ItemNumber.StringRepresentation))
                {
                    element.ItemNumber.StringRepresentation = "1";
                }
                else
                {
                    // In this case, we clearly have nested positions or groups, and need to set the parent's item number
                    if (containerLevel > 0)
                    {
                        element.ItemNumber.StringRepresentation += 1;
                    }
                }
            }
        }
    }
}
