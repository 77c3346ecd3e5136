/*
 * Builds a new ServiceSpecification from an existing one, copying its settings, elements,
 * catalogues and price totals, with keepId choosing whether copied objects keep their Guids. While
 * the copy is filled, child price updates and duplicate item number checks are switched off on it
 * and switched back at the end. When ids are not kept, a series of rebuild calls on the source
 * relinks references inside the copy. Complementary position references are attached in either
 * case.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class ServiceSpecificationCopyExtensions
    {
        public static ServiceSpecification CopyServiceSpecification(this ServiceSpecification servSpec, bool keepId)
        {
            var returnValue = new ServiceSpecification();
            #region Price Update Blocker
            // Price updates are being blocked while the object is loaded to enhance performance
            returnValue.IgnoreChildPriceUpdates = true;
            // Duplicate item numbers are tolerated while elements are added. The source's own
            // setting is restored once the copy is complete.
            returnValue.IgnoreDuplicateItemNumbers = true;
            #endregion

            // A blank or whitespace GaebXmlId becomes null in the copy.
            returnValue.GaebXmlId = string.IsNullOrWhiteSpace(servSpec.GaebXmlId) ? null : servSpec.GaebXmlId;
            returnValue.Bidder = servSpec.Bidder?.Copy(keepId);
            returnValue.CommerceProperties = servSpec.CommerceProperties?.Copy();
            returnValue.BidderDiscriminator = servSpec.BidderDiscriminator;
            // The creation date is not copied: the copy is stamped with the current UTC time and
            // marked as originating from itself.
            returnValue.CreationDate = DateTime.UtcNow;
            returnValue.PriceType = servSpec.PriceType;
            returnValue.DeductionFactor = servSpec.DeductionFactor;
            returnValue.AbsoluteDeduction = servSpec.AbsoluteDeduction;
            returnValue.DecisionDate = servSpec.DecisionDate;
            returnValue.Description = servSpec.Description;
            returnValue.Name = servSpec.Name;
            returnValue.ExchangePhase = servSpec.ExchangePhase;
            returnValue.OfferByDate = servSpec.OfferByDate;
            returnValue.SubmissionLocation = servSpec.SubmissionLocation;
            returnValue.Origin = Contents.ServiceSpecificationContents.Origin.Self;
            // Null entries in the source are dropped, so the copy can have fewer elements than the
            // source. The elements keep their catalogue reference ids; they are relinked below for
            // the whole tree at once.
            returnValue.Elements = new ObservableCollection<IElement>(servSpec.Elements.Where(e => e != null).Select(currentElement => currentElement.Copy(keepId, false)));
            returnValue.ProjectLabourTimeLabel = servSpec.ProjectLabourTimeLabel;
            returnValue.PriceInformation = servSpec.PriceInformation?.Copy(keepId);
            returnValue.ProjectInformation = servSpec.ProjectInformation?.Copy(keepId);
            // Gross totals are rebuilt as fresh GrossPriceComponent objects holding only the tax
            // rate, net total and deduction factor. Null entries are dropped.
            returnValue.TotalPriceGrossByTaxRate = new ObservableCollection<GrossPriceComponent>(servSpec.TotalPriceGrossByTaxRate
                .Where(e => e != null)
                .Select(currentElement => new GrossPriceComponent
                {
                    TaxRate = currentElement.TaxRate,
                    TotalNet = currentElement.TotalNet,
                    DeductionFactor = currentElement.DeductionFactor
                }));
            returnValue.PlannedExecutionStart = servSpec.PlannedExecutionStart;
            returnValue.PlannedExecutionEnd = servSpec.PlannedExecutionEnd;
            returnValue.WarrantyDuration = servSpec.WarrantyDuration?.Copy();
            returnValue.WarrantyEnd = servSpec.WarrantyEnd;
            returnValue.ApprovalDate = servSpec.ApprovalDate;
            returnValue.TypeOfApproval = servSpec.TypeOfApproval;
            returnValue.ContractIdentifier = servSpec.ContractIdentifier;
            returnValue.ContractDate = servSpec.ContractDate;
            returnValue.AddendumStatus = servSpec.AddendumStatus;
            returnValue.AddendumNumber = servSpec.AddendumNumber;
            returnValue.WarrantyBondPercentage = servSpec.WarrantyBondPercentage;
            returnValue.ExecutionGuaranteePercentage = servSpec.ExecutionGuaranteePercentage;
            returnValue.BidDate = servSpec.BidDate;
            // Project catalogues are replaced only when the source has at least one. Otherwise the
            // copy keeps the collection it was constructed with.
            if (servSpec.ProjectCatalogues?.Any() == true)
            {
                returnValue.ProjectCatalogues = new ObservableCollection<Catalogue>(servSpec.ProjectCatalogues.Select(cr => cr.Copy(keepId)));
            }
            if (servSpec.CatalogueReferences.Any())
            {
                // Catalogue references are appended to the copy's existing collection rather than
                // assigned as a new one.
                foreach (var cr in servSpec.CatalogueReferences.Select(cr => cr.Copy(keepId)))
                {
                    returnValue.CatalogueReferences.Add(cr);
                }
            }

            if (keepId)
            {
                // With keepId, the copy's Id equals the source's Id.
                returnValue.Id = new Guid(servSpec.Id.ToString());
            }
            else
            {
                // Without kept ids, catalogue and retention references are rebuilt only after the
                // elements and catalogues above are in place in the copy.
                servSpec.RebuildCatalogueReferenceIds(returnValue);
                servSpec.RebuildRetentionPositionReferences(returnValue);
            }
            servSpec.AttachComplementaryPositionReferences(returnValue);
            if (!keepId)
            {
                // The remaining reference rebuilds also run only when new ids were issued.
                servSpec.RebuildAlternativeToReferences(returnValue);
                servSpec.RebuildRepetitionToReferences(returnValue);
                servSpec.RebuildExecutionDescriptionReferences(returnValue);
                servSpec.RebuildComplementedByQuantitiesReferences(returnValue);
            }

            #region Price Update Blocker
            returnValue.IgnoreChildPriceUpdates = false;
            // Duplicate item number handling is restored to the source's setting rather than
            // simply reset to false.
            returnValue.IgnoreDuplicateItemNumbers = servSpec.IgnoreDuplicateItemNumbers;
            #endregion

            return returnValue;
        }
    }
}
