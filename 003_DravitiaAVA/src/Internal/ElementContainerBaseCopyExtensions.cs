/*
 * Extension methods that re-link cross references after an element container has been copied into
 * a new one whose elements carry new IDs. Each method flattens the source and the target with
 * RecursiveElements and filters both to the same element type. It then pairs elements by their
 * index in those lists, so the copy must yield the same elements in the same order as the source.
 * An ID found in a source reference is turned into an index in the source list, and the element at
 * that index in the target list supplies the new ID. The class keeps no state of its own.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class ElementContainerBaseCopyExtensions
    {
        /// <summary>
        /// For every source position with ComplementedBy entries, each referenced ID is looked up
        /// among the source positions. The target position at the same index then gets the ID of
        /// the target position at the referenced index. Example: source position 0 is complemented
        /// by the position at index 3, so target position 0 gains target position 3's ID. IDs are
        /// appended, so running this twice on one target adds each ID twice.
        /// </summary>
        public static void AttachComplementaryPositionReferences(this ElementContainerBase source, ElementContainerBase target)
        {
            var sourcePositionList = source.RecursiveElements().OfType<Position>().ToList();
            for (int i = 0; i < sourcePositionList.Count; i++)
            {
                var sourcePosition = sourcePositionList[i];
                if (sourcePosition.ComplementedBy.Count > 0)
                {
                    // For each complemented by reference, there is now another position referencing the current one
                    // As such, we need to add the newly created appropriate ID
                    for (int j = 0; j < sourcePosition.ComplementedBy.Count; j++)
                    {
                        // Linear scan for the referenced ID; a reference to an ID that is not
                        // among the source positions adds nothing.
                        for (int k = 0; k < sourcePositionList.Count; k++)
                        {
                            var currentComplementingPosition = sourcePositionList[k];
                            if (currentComplementingPosition?.Id == sourcePosition.ComplementedBy[j])
                            {
                                // The n-th source position  has it's complementing position at index k
                                // Let's collect the complementing element in the target
                                var targetPositionList = target.RecursiveElements().OfType<Position>().ToList();
                                var targetPosition = targetPositionList[i];
                                var complementingTargetPosition = targetPositionList[k];
                                if (targetPosition == null || complementingTargetPosition == null)
                                {
                                    break;
                                }
                                targetPosition.ComplementedBy.Add(complementingTargetPosition.Id);
                                // Only the first source position with the matching ID is used; the
                                // break leaves the k loop and goes on to the next ComplementedBy
                                // entry.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns without changes when the source has no project catalogues. Otherwise it collects
        /// every catalogue reference in the destination: those on each catalogue-linking element,
        /// those in the quantity assignments of positions, and the destination's own. Each of them
        /// is re-attached to the source's project catalogues, and then every destination position
        /// rebuilds its internal catalogue references against the same catalogues.
        /// </summary>
        public static void RebuildCatalogueReferenceIds(this ElementContainerBase source, ElementContainerBase destination)
        {
            var sourceCatalogueList = source.ProjectCatalogues;
            if (sourceCatalogueList == null || !sourceCatalogueList.Any())
            {
                return;
            }

            // The query is deferred, so the destination is only walked when the loop below
            // enumerates it.
            var referencesToNewIds = (destination.RecursiveElements().OfType<ICatalogueLinkingElement>()
                .SelectMany(cle =>
                {
                    var additionalQuantityCatalogueReferences = new List<CatalogueReference>();
                    if (cle is Position position)
                    {
                        additionalQuantityCatalogueReferences.AddRange(
                            position.QuantityAssignments
                                .SelectMany(qa => qa.CatalogueReferences));
                    }
                    return additionalQuantityCatalogueReferences.Concat(cle.CatalogueReferences);
                }).Concat(destination.CatalogueReferences));

            foreach (var catReference in referencesToNewIds)
            {
                // A new list of the source catalogues is built for each reference.
                catReference.ReAttachCatalogueReferencesAfterCopy(source.ProjectCatalogues.ToList());
            }

            foreach (var catPosition in destination.RecursiveElements().OfType<Position>())
            {
                // This might be a bit double, though cross-referenced bugs may occur
                catPosition.RebuildInternalCatalogueReferences(source.ProjectCatalogues.ToList());
            }
        }

        /// <summary>
        /// Maps AlternativeTo across the copy by index: an element's AlternativeTo ID is looked up
        /// among the source elements, and the target element at that index supplies the new ID.
        /// Example: source element 1 names source element 4, so target element 1 gets target
        /// element 4's ID. If no source element has that ID, the target element's value is not
        /// touched.
        /// </summary>
        public static void RebuildAlternativeToReferences(this ElementContainerBase source, ElementContainerBase target)
        {
            var sourceElements = source.RecursiveElements().OfType<IAlternativeToCapableElement>().ToList();
            var targetElements = target.RecursiveElements().OfType<IAlternativeToCapableElement>().ToList();
            for (int i = 0; i < sourceElements.Count; i++)
            {
                if (sourceElements[i].AlternativeTo.HasValue)
                {
                    // source element has been declared an alternative to, search it's "new" id in the destination container
                    var destinationElement = sourceElements.Select((p, pi) => new { p, pi }).FirstOrDefault(p => p.p.Id == sourceElements[i].AlternativeTo);
                    if (destinationElement != null)
                    {
                        targetElements[i].AlternativeTo = targetElements[destinationElement.pi].Id;
                    }
                }
            }
        }

        /// <summary>
        /// Same index mapping as RebuildAlternativeToReferences, applied to RepetitionTo on
        /// positions only.
        /// </summary>
        public static void RebuildRepetitionToReferences(this ElementContainerBase source, ElementContainerBase target)
        {
            var sourceElements = source.RecursiveElements().OfType<Position>().ToList();
            var targetElements = target.RecursiveElements().OfType<Position>().ToList();
            for (int i = 0; i < sourceElements.Count; i++)
            {
                if (sourceElements[i].RepetitionTo.HasValue)
                {
                    // source element has been declared a repetition of, search its "new" id in the destination container
                    var destinationElement = sourceElements.Select((p, pi) => new { p, pi }).FirstOrDefault(p => p.p.Id == sourceElements[i].RepetitionTo);
                    if (destinationElement != null)
                    {
                        targetElements[i].RepetitionTo = targetElements[destinationElement.pi].Id;
                    }
                }
            }
        }

        /// <summary>
        /// Returns early when no source position has base position references. Otherwise the target
        /// position at the same index as each such source position receives, for every base
        /// reference, the ID of the target position at the referenced source position's index.
        /// References to IDs that are not source positions are dropped.
        /// </summary>
        public static void RebuildRetentionPositionReferences(this ElementContainerBase source, ElementContainerBase target)
        {
            var sourcePositions = source.RecursiveElements().OfType<Position>().ToList();
            var sourcePositionsWithRetentionPositionReferences = sourcePositions
                .Select((p, i) => new { p, i })
                .Where(p => p.p.HoldOutProperties?.BasePositionReferences?.Any() == true)
                .ToList();
            if (!sourcePositionsWithRetentionPositionReferences.Any())
            {
                return;
            }

            // Maps each source position ID to its index; for duplicate IDs the first index wins,
            // because later ones are skipped rather than passed to Add, which would throw.
            var sourcePositionIndices = new Dictionary<Guid, int>();
            foreach (var pos in sourcePositions
                .Select((p, i) => new { p, i }))
            {
                if (!sourcePositionIndices.ContainsKey(pos.p.Id))
                {
                    sourcePositionIndices.Add(pos.p.Id, pos.i);
                }
            }
            var targetPositions = target.RecursiveElements().OfType<Position>().ToList();
            foreach (var sourcePositionsWithRefs in sourcePositionsWithRetentionPositionReferences)
            {
                var targetPositionWithReferences = targetPositions[sourcePositionsWithRefs.i];
                // HoldOut properties must be initialized
                targetPositionWithReferences.HoldOutProperties ??= new PositionHoldOutProperties();
                foreach (var sourceReference in sourcePositionsWithRefs.p.HoldOutProperties.BasePositionReferences)
                {
                    if (sourcePositionIndices.TryGetValue(sourceReference, out int sourceIndex))
                    {
                        var targetPosition = targetPositions[sourceIndex];
                        // Appended to whatever base references the target position already holds.
                        targetPositionWithReferences.HoldOutProperties.BasePositionReferences.Add(targetPosition.Id);
                    }
                }
            }
        }

        /// <summary>
        /// For every entry of a source position, a new ComplementedByQuantity is added to the
        /// target position at the same index. Quantity is copied, and ComplementingPositionId is
        /// translated through the source position index.
        /// </summary>
        public static void RebuildComplementedByQuantitiesReferences(
            this ElementContainerBase source,
            ElementContainerBase target)
        {
            var sourcePositions = source.RecursiveElements().OfType<Position>().ToList();
            var targetPositions = target.RecursiveElements().OfType<Position>().ToList();
            for (int i = 0; i < sourcePositions.Count; i++)
            {
                if (sourcePositions[i].ComplementedByQuantities.Any())
                {
                    for (int j = 0; j < sourcePositions[i].ComplementedByQuantities.Count; j++)
                    {
                        var newCbqRef = new ComplementedByQuantity
                        {
                            Quantity = sourcePositions[i].ComplementedByQuantities[j].Quantity
                        };
                        // The entry is added before its ID is resolved, so an absent or unresolved
                        // complementing ID still yields an entry, with no ComplementingPositionId
                        // assigned here.
                        targetPositions[i].ComplementedByQuantities.Add(newCbqRef);
                        if (sourcePositions[i].ComplementedByQuantities[j].ComplementingPositionId.HasValue)
                        {
                            var cpIndex = sourcePositions.FindIndex(p => p.Id == sourcePositions[i].ComplementedByQuantities[j].ComplementingPositionId);
                            if (cpIndex >= 0)
                            {
                                newCbqRef.ComplementingPositionId = targetPositions[cpIndex].Id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-points ExecutionDescriptionReference on positions and on their sub descriptions. The
        /// referenced ID is found among the source execution descriptions, and the target
        /// description at that index supplies the new ID. Sub descriptions are paired by their
        /// index j within the position, so target positions need matching SubDescriptions lists.
        /// </summary>
        public static void RebuildExecutionDescriptionReferences(
            this ElementContainerBase source, 
            ElementContainerBase target)
        {
            var sourceExecutionDescriptions = source.RecursiveElements().OfType<ExecutionDescription>().ToList();
            var sourcePositions = source.RecursiveElements().OfType<Position>().ToList();
            var destinationPositions = target.RecursiveElements().OfType<Position>().ToList();
            var destinationExecutionDescriptions = target.RecursiveElements().OfType<ExecutionDescription>().ToList();
            for (int i = 0; i < sourcePositions.Count; i++)
            {
                if (sourcePositions[i].ExecutionDescriptionReference.HasValue)
                {
                    var positionParentIndex = sourceExecutionDescriptions.FindIndex(execDescr =>
                        execDescr.Id == sourcePositions[i].ExecutionDescriptionReference);
                    if (positionParentIndex > -1)
                    {
                        destinationPositions[i].ExecutionDescriptionReference = destinationExecutionDescriptions[positionParentIndex].Id;
                    }
                }
                // Runs for every position, whether or not the position itself has a reference.
                for (int j = 0; j < sourcePositions[i].SubDescriptions.Count; j++)
                {
                    if (sourcePositions[i].SubDescriptions[j].ExecutionDescriptionReference.HasValue)
                    {
                        var subDescriptionParentIndex = sourceExecutionDescriptions.FindIndex(execDescr =>
                            execDescr.Id == sourcePositions[i].SubDescriptions[j].ExecutionDescriptionReference);
                        if (subDescriptionParentIndex > -1)
                        {
                            destinationPositions[i].SubDescriptions[j].ExecutionDescriptionReference = destinationExecutionDescriptions[subDescriptionParentIndex].Id;
                        }
                    }
                }
            }
        }
    }
}
