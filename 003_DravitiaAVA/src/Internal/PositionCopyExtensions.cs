/*
 * Deep-copies a Position together with its price, quantity, sub-description, catalogue and
 * assignment children, either keeping identifiers or leaving the copy to carry its own.
 * CopyPosition builds the new Position in one object initializer, then appends catalogue data, and
 * when asked calls RebuildInternalCatalogueReferences on the result.
 * RebuildInternalCatalogueReferences walks the catalogue references held throughout the copy and
 * re-attaches each against the source position's catalogues. The keepId flag is passed to most
 * child Copy calls, so one choice decides identity for nearly the whole tree.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class PositionCopyExtensions
    {
        /// <summary>
        /// Returns a new Position. With keepId the copy takes the source's Id and its links to
        /// other elements; without it those links are cleared. rebuildCatalogueReferenceIds only
        /// has an effect when keepId is false.
        /// </summary>
        public static Position CopyPosition(this Position position, bool keepId, bool rebuildCatalogueReferenceIds)
        {
            Position newPosition = new Position
            {
                GaebXmlId = string.IsNullOrWhiteSpace(position.GaebXmlId) ? null : position.GaebXmlId,
                AdditionType = position.AdditionType,
                AlternativeTo = keepId ? position.AlternativeTo : (Guid?)null,
                AlternativeIdentifier = position.AlternativeIdentifier,
                AlternativeGroupIdentifier = position.AlternativeGroupIdentifier,
                RepetitionTo = keepId ? position.RepetitionTo : (Guid?)null,
                ExecutionDescriptionReference = keepId ? position.ExecutionDescriptionReference : (Guid?)null,
                AmountToBeEnteredByBidder = position.AmountToBeEnteredByBidder,
                ComissionStatus = position.ComissionStatus,
                NotOffered = position.NotOffered,
                Complemented = position.Complemented,
                DeductionFactor = position.DeductionFactor,
                ItemNumber = position.ItemNumber?.Copy(keepId),
                LabourComponents = position.LabourComponents.Copy(keepId, false) as LabourPriceComponent,
                HtmlLongText = position.HtmlLongText,
                PriceComponents = new TrulyObservableCollection<PriceComponent>(position.PriceComponents.Where(c => c != null).Select((currentElement) => currentElement.Copy(keepId, false))),
                PriceCompositionRequired = position.PriceCompositionRequired,
                QuantityComponents = new TrulyObservableCollection<Calculation>(position.QuantityComponents.Where(c => c != null).Select((currentElement) => currentElement.Copy(keepId, false))),
                HtmlShortText = position.HtmlShortText,
                SubDescriptions = new System.Collections.ObjectModel.ObservableCollection<SubDescription>(position.SubDescriptions.Where(c => c != null).Select((currentElement) => currentElement.Copy(keepId, false))),
                TaxRate = position.TaxRate,
                PriceType = position.PriceType,
                PositionType = position.PositionType,
                ServiceType = position.ServiceType,
                UnitTag = position.UnitTag,
                UseDifferentTaxRate = position.UseDifferentTaxRate,
                Quantity = position.Quantity,
                UnitPrice = position.UnitPrice,
                QuantityAssignments = new System.Collections.ObjectModel.ObservableCollection<QuantityAssignment>(
                    position.QuantityAssignments.Select(qa => qa.Copy(keepId, false))),
                CommerceProperties = position.CommerceProperties?.Copy(),
                IsLumpSum = position.IsLumpSum,
                StandardizedDescription = position.StandardizedDescription?.Copy(),
                ProductData = position.ProductData?.Copy(keepId),
                OenormPositionProperties = position.OenormPositionProperties?.Copy() as OenormPositionProperties,
                DescriptionId = position.DescriptionId,
                HierarchyLevel = position.HierarchyLevel,
                AddendumNumber = position.AddendumNumber,
                AddendumStatus = position.AddendumStatus,
                GaebComplementingType = position.GaebComplementingType,
                HoldOutProperties = position.HoldOutProperties?.Copy(keepId),
                EstimatedQuantity = position.EstimatedQuantity,
                PriceCatalogueData = position.PriceCatalogueData?.Copy(keepId),
                IsMainPosition = position.IsMainPosition,
            };
            // ProjectCatalogues is only replaced when the source has at least one. A null or empty
            // source leaves the new Position's own value untouched.
            if (position.ProjectCatalogues?.Any() ?? false)
            {
                newPosition.ProjectCatalogues = new System.Collections.ObjectModel.ObservableCollection<Catalogue>(
                   position.ProjectCatalogues.Select(cr => cr.Copy(keepId)));
            }
            // CatalogueReferences is not assigned in the initializer, so the copies are appended
            // to the collection the new Position already holds.
            if (position.CatalogueReferences.Any())
            {
                foreach (CatalogueReference newCatalogueReference in position.CatalogueReferences.Select(cr => cr.Copy(keepId, false)))
                {
                    newPosition.CatalogueReferences.Add(newCatalogueReference);
                }
            }
            if (keepId)
            {
                // Round-tripping through the string yields an equal Guid value. Without keepId no
                // Id is assigned here.
                newPosition.Id = new Guid(position.Id.ToString());
            }
            else if (rebuildCatalogueReferenceIds)
            {
                // Re-attachment uses the source's catalogues, not the copied ones, and is skipped
                // when the source has none.
                if (position.ProjectCatalogues?.Any() ?? false)
                {
                    newPosition.RebuildInternalCatalogueReferences(position.ProjectCatalogues);
                }
            }
            // ComplementedByQuantities are carried over only when ids are kept, so a copy without
            // kept ids starts without them. Null entries are skipped.
            if (keepId && position.ComplementedByQuantities.Any())
            {
                foreach (ComplementedByQuantity newQuantity in position.ComplementedByQuantities
                    .Where(cq => cq != null)
                    .Select(cq => cq.Copy()))
                {
                    newPosition.ComplementedByQuantities.Add(newQuantity);
                }
            }
            return newPosition;
        }

        /// <summary>
        /// Visits catalogue references in six places: quantity assignments, the position's own
        /// references, quantity components, the quantity components of each sub-description, labour
        /// component values and price component values. Each one gets
        /// ReAttachCatalogueReferencesAfterCopy with the given original catalogues.
        /// </summary>
        internal static void RebuildInternalCatalogueReferences(this Position position, IList<Catalogue> originalProjectCatalogues)
        {
            // The check is on this position's own ProjectCatalogues, not on the argument. An empty
            // collection means nothing is re-attached.
            if (!position.ProjectCatalogues.Any())
            {
                return;
            }
            foreach (CatalogueReference catalogueReference in position.QuantityAssignments.SelectMany(qa => qa.CatalogueReferences))
            {
                // A fresh list of the original catalogues is built for every reference.
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
            foreach (CatalogueReference catalogueReference in position.CatalogueReferences)
            {
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
            foreach (CatalogueReference catalogueReference in position.QuantityComponents.SelectMany(c => c.CatalogueReferences))
            {
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
            foreach (CatalogueReference catalogueReference in position.SubDescriptions.SelectMany(sd => sd.QuantityComponents.SelectMany(c => c.CatalogueReferences)))
            {
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
            foreach (CatalogueReference catalogueReference in position.LabourComponents.Values.SelectMany(c => c.CatalogueReferences))
            {
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
            foreach (CatalogueReference catalogueReference in position.PriceComponents.SelectMany(pc => pc.Values.SelectMany(c => c.CatalogueReferences)))
            {
                catalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
        }

    }
}
