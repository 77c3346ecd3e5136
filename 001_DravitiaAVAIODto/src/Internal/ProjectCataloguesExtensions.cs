/*
 * Detaches ProjectCatalogues from every element below a service specification and from the objects
 * nested in those elements. The nested objects are catalogue references, price components, labour
 * components, calculations, quantity assignments, sub descriptions and execution description
 * blocks. Each detached list is recorded in a DtoProjectCataloguesMapping under the object it came
 * from, with one dictionary per kind of object. RestoreOriginalDtoMappings later assigns every
 * recorded list back to its owner, so it must be given the mapping returned by
 * RemoveAllProjectCataloguesFromChildren.
 */
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.Internal
{
    internal static class ProjectCataloguesExtensions
    {
        /// <summary>
        /// Each dictionary is walked on its own because the keys are of different types. Objects
        /// without an entry keep whatever ProjectCatalogues they have now.
        /// </summary>
        public static void RestoreOriginalDtoMappings(this DtoProjectCataloguesMapping mapping)
        {
            foreach (var element in mapping.ElementCatalogues)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.CalculationMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.CatalogueReferenceMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.PriceComponentMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.LabourComponentMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.QuantityAssignmentMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }

            foreach (var element in mapping.SubDescriptionMappings)
            {
                element.Key.ProjectCatalogues = element.Value;
            }
        }

        /// <summary>
        /// Only objects that actually had catalogues get an entry. Null lists stay null and are
        /// left untouched when the mapping is restored.
        /// </summary>
        public static DtoProjectCataloguesMapping RemoveAllProjectCataloguesFromChildren(this ServiceSpecificationDto serviceSpecification)
        {
            var mapping = new DtoProjectCataloguesMapping();

            foreach (var element in serviceSpecification.RecursiveElements())
            {
                // Remove catalogues from element
                if (element.ProjectCatalogues != null)
                {
                    // Element catalogues are stored as a ToList copy, so after a restore the
                    // element holds a new list with the same entries. The other kinds store the
                    // original list reference.
                    mapping.ElementCatalogues.Add(element, element.ProjectCatalogues.ToList());
                    element.ProjectCatalogues = null;
                }

                // Remove catalogues from catalogue references which can be part of all elements
                element.CatalogueReferences.RemoveAllProjectCataloguesInCatalogueReferences(mapping);

                if (element is PositionDto position)
                {
                    if (position.PriceComponents != null)
                    {
                        foreach (var priceComponent in position.PriceComponents)
                        {
                            if (priceComponent.ProjectCatalogues != null)
                            {
                                mapping.PriceComponentMappings.Add(priceComponent, priceComponent.ProjectCatalogues);
                                priceComponent.ProjectCatalogues = null;
                            }

                            // Each price component's Values are calculations, which can carry
                            // their own catalogues and catalogue references.
                            priceComponent.Values.RemoveAllProjectCataloguesInCalculations(mapping);
                        }
                    }

                    if (position.LabourComponents != null)
                    {
                        if (position.LabourComponents.ProjectCatalogues != null)
                        {
                            mapping.LabourComponentMappings.Add(position.LabourComponents, position.LabourComponents.ProjectCatalogues);
                            position.LabourComponents.ProjectCatalogues = null;
                        }

                        // LabourComponents is a single object, not a list. Its Values are handled
                        // the same way as price component values.
                        position.LabourComponents.Values.RemoveAllProjectCataloguesInCalculations(mapping);
                    }

                    if (position.QuantityAssignments != null)
                    {
                        foreach (var quantityAssignment in position.QuantityAssignments)
                        {
                            if (quantityAssignment.ProjectCatalogues != null)
                            {
                                mapping.QuantityAssignmentMappings.Add(quantityAssignment, quantityAssignment.ProjectCatalogues);
                                quantityAssignment.ProjectCatalogues = null;
                            }

                            quantityAssignment.CatalogueReferences.RemoveAllProjectCataloguesInCatalogueReferences(mapping);
                        }
                    }

                    if (position.SubDescriptions != null)
                    {
                        foreach (var subDescription in position.SubDescriptions)
                        {
                            if (subDescription.ProjectCatalogues != null)
                            {
                                mapping.SubDescriptionMappings.Add(subDescription, subDescription.ProjectCatalogues);
                                subDescription.ProjectCatalogues = null;
                            }

                            // Sub descriptions keep their calculations in QuantityComponents
                            // rather than in Values.
                            subDescription.QuantityComponents.RemoveAllProjectCataloguesInCalculations(mapping);
                        }
                    }
                }
                else if (element is ExecutionDescriptionDto execDescr)
                {
                    if (execDescr.Blocks != null)
                    {
                        foreach (var noteText in execDescr.Blocks)
                        {
                            if (noteText.ProjectCatalogues != null)
                            {
                                // Execution description blocks are recorded in ElementCatalogues
                                // together with elements and are not copied with ToList. They are
                                // restored by the same loop as elements.
                                mapping.ElementCatalogues.Add(noteText, noteText.ProjectCatalogues);
                                noteText.ProjectCatalogues = null;
                            }

                            noteText.CatalogueReferences.RemoveAllProjectCataloguesInCatalogueReferences(mapping);
                        }
                    }
                }
            }

            return mapping;
        }

        /// <summary>
        /// A null list is ignored. For each calculation, both its own catalogues and those of its
        /// catalogue references are recorded.
        /// </summary>
        private static void RemoveAllProjectCataloguesInCalculations(this IList<CalculationDto> calculations, DtoProjectCataloguesMapping mapping)
        {
            if (calculations == null)
            {
                return;
            }

            foreach (var calculation in calculations)
            {
                if (calculation.ProjectCatalogues != null)
                {
                    mapping.CalculationMappings.Add(calculation, calculation.ProjectCatalogues);
                    calculation.ProjectCatalogues = null;
                }

                calculation.CatalogueReferences.RemoveAllProjectCataloguesInCatalogueReferences(mapping);
            }
        }

        /// <summary>
        /// This is the deepest level of the walk. A catalogue reference's ProjectCatalogues is
        /// recorded and cleared, and nothing below it is visited.
        /// </summary>
        private static void RemoveAllProjectCataloguesInCatalogueReferences(this IList<CatalogueReferenceDto> catalogueReferences, DtoProjectCataloguesMapping mapping)
        {
            if (catalogueReferences == null)
            {
                return;
            }

            foreach (var catalogueReference in catalogueReferences)
            {
                if (catalogueReference.ProjectCatalogues != null)
                {
                    mapping.CatalogueReferenceMappings.Add(catalogueReference, catalogueReference.ProjectCatalogues);
                    catalogueReference.ProjectCatalogues = null;
                }
            }
        }
    }
}
