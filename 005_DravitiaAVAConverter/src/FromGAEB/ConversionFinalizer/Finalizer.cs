/*
 * Resolves references between imported positions once the service specification tree exists, using
 * lookup data that callers collect in the public collections beforehand. After filling those
 * collections, callers run Finish, which makes four passes in a fixed order. The passes handle
 * completion positions through ProcessComplementaryPositions, GAEB90 complement links, execution
 * description references and retention base position references. Each pass writes ids, flags or
 * references onto Position and sub-description objects that already sit in the tree. The passes do
 * not build any new elements in the tree.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer
{
    internal class Finalizer
    {
        /// <summary>
        /// Order is significant: each base entry is linked to the first non-base entry that follows
        /// it in this list.
        /// </summary>
        internal List<Gaeb90ComplementingPositionInformation> Gaeb90ComplementingPositionInformation { get; } = new List<Gaeb90ComplementingPositionInformation>();
        /// <summary>
        /// Maps a position id to raw reference text, later compared against both
        /// ExecutionDescription.Identifier and GaebXmlId.
        /// </summary>
        internal Dictionary<Guid, string> ExecutionDescriptionReferencesByPositionId { get; } = new Dictionary<Guid, string>();
        internal Dictionary<Guid, string> ExecutionDescriptionReferencesBySubDescriptionId { get; } = new Dictionary<Guid, string>();
        /// <summary>
        /// Handed to ProcessComplementaryPositions.Process for every completion entry, so it must
        /// be filled before Finish runs.
        /// </summary>
        internal Dictionary<string, Position> PositionsBySourceGaeb2000ItemNumbers { get; } = new Dictionary<string, Position>();
        internal Dictionary<Position, bool> IndexItemNumberPresentInGaebXmlByImportedPositions { get; } = new Dictionary<Position, bool>();
        /// <summary>
        /// Each retention position maps to the GaebXmlIds of its base positions; ids with no
        /// matching position are dropped.
        /// </summary>
        internal Dictionary<Position, List<string>> RetentionBasePositionGaebXmlIdsByRetentionPositions { get; } = new Dictionary<Position, List<string>>();

        public Finalizer(Project givenProject, ServiceSpecification givenServiceSpecification)
        {
            if (givenProject == null || givenServiceSpecification == null)
            {
                throw new ArgumentNullException();
            }
            // The completion list starts empty here, and callers add entries to it before calling
            // Finish.
            ComplementionPositionsToProcess = new List<CompletionPositionInformation>();
            Project = givenProject;
            ServiceSpecification = givenServiceSpecification;
        }

        internal Project Project { get; }
        internal List<CompletionPositionInformation> ComplementionPositionsToProcess { get; }
        internal ServiceSpecification ServiceSpecification { get; }

        internal void Finish()
        {
            ProcessCompletionPositions();
            ProcessGaeb90CompletionPositions();
            ProcessExecutionDescriptionReferences();
            ProcessRetentionBasePositions();
        }

        private void ProcessCompletionPositions()
        {
            if (ComplementionPositionsToProcess != null && ComplementionPositionsToProcess.Count > 0)
            {
                foreach (var completionPosition in ComplementionPositionsToProcess)
                {
                    // Entries are processed in list order, each against the whole service
                    // specification.
                    ProcessComplementaryPositions.Process(Project, completionPosition, ServiceSpecification, PositionsBySourceGaeb2000ItemNumbers);
                }
            }
        }

        private void ProcessGaeb90CompletionPositions()
        {
            // Base entries waiting for a complementing position; the list is emptied once they are
            // linked.
            List<Position> basePositions = new List<Position>();
            foreach (var complementingPositionInformation in Gaeb90ComplementingPositionInformation)
            {
                if (complementingPositionInformation.IsBasePosition)
                {
                    basePositions.Add(complementingPositionInformation.Position);
                    continue;
                }

                // Example: entries B1, B2, C1, C2, B3 link B1 and B2 to C1. C2 finds no pending
                // bases and is ignored, and B3 stays unlinked because nothing follows it.
                if (basePositions.Any())
                {
                    foreach (var basePosition in basePositions)
                    {
                        basePosition.ComplementedBy.Add(complementingPositionInformation.Position.Id);
                        basePosition.Complemented = true;
                    }
                    basePositions.Clear();
                }
            }
        }

        private void ProcessExecutionDescriptionReferences()
        {
            // Skips three full tree walks when there is nothing to resolve.
            if (!ExecutionDescriptionReferencesByPositionId.Any() && !ExecutionDescriptionReferencesBySubDescriptionId.Any())
            {
                return;
            }

            var positions = ServiceSpecification.RecursiveElements().OfType<Position>().Where(p => ExecutionDescriptionReferencesByPositionId.ContainsKey(p.Id)).ToList();
            var executionDescriptions = ServiceSpecification.RecursiveElements().OfType<ExecutionDescription>().ToList();
            // Only sub-descriptions of positions are searched, and only those that have a stored
            // reference.
            var subDescriptions = ServiceSpecification.RecursiveElements().OfType<Position>().SelectMany(p => p.SubDescriptions).Where(s => ExecutionDescriptionReferencesBySubDescriptionId.ContainsKey(s.Id)).ToList();

            // This is a somewhat inefficient algorithm, and it could be much better when changing the dictionary to save the found execution descriptions. Yet, issues with GAEB xml
            // identifiers made this a bit difficult. To resolve it properly, it would be required to create another "Gaeb90ComplementingPositionInformation" class for execution descriptions

            foreach (var position in positions)
            {
                // The first execution description in tree order whose Identifier or GaebXmlId
                // equals the stored text wins; without a match the reference becomes null.
                position.ExecutionDescriptionReference = executionDescriptions.FirstOrDefault(ec => ec.Identifier == ExecutionDescriptionReferencesByPositionId[position.Id]
                                                                                                          || ec.GaebXmlId == ExecutionDescriptionReferencesByPositionId[position.Id])?.Id;
            }

            foreach (var subDescription in subDescriptions)
            {
                subDescription.ExecutionDescriptionReference = executionDescriptions.FirstOrDefault(ec => ec.Identifier == ExecutionDescriptionReferencesBySubDescriptionId[subDescription.Id]
                                                                                                           || ec.GaebXmlId == ExecutionDescriptionReferencesBySubDescriptionId[subDescription.Id])?.Id;
            }
        }

        private void ProcessRetentionBasePositions()
        {
            if (RetentionBasePositionGaebXmlIdsByRetentionPositions == null || !RetentionBasePositionGaebXmlIdsByRetentionPositions.Any())
            {
                return;
            }
            // Flattened once so that every lookup below scans the same list.
            var positions = ServiceSpecification.RecursiveElements().OfType<Position>().ToList();

            foreach (var retentionPos in RetentionBasePositionGaebXmlIdsByRetentionPositions.Keys)
            {
                var gaebXmlIdList = RetentionBasePositionGaebXmlIdsByRetentionPositions[retentionPos];
                retentionPos.HoldOutProperties = retentionPos.HoldOutProperties ?? new PositionHoldOutProperties();
                // Although we set the HoldOutProperties if they don't exist
                // directly before, ReSharper still yields a hint that HoldOutProperties
                // could be null.
                // ReSharper disable PossibleNullReferenceException
                foreach (var gaebXmlId in gaebXmlIdList)
                {
                    // Takes the first position in tree order with this GaebXmlId; an id listed
                    // twice adds the same base id twice.
                    var basePos = positions.FirstOrDefault(p => p.GaebXmlId == gaebXmlId);
                    if (basePos != null)
                    {
                        retentionPos.HoldOutProperties.BasePositionReferences.Add(basePos.Id);
                    }
                }
                // ReSharper restore PossibleNullReferenceException
            }
        }
    }
}
