/*
 * Copies a ServiceSpecificationGroup and, through recursion, every group nested in it, with keepId
 * choosing whether copies keep their Guids. A HashSet passed through every recursive call records
 * each group already copied, so a group reached a second time yields null and is left out of its
 * parent's elements. Price updates and duplicate item number checks are switched off on the copy
 * while it is filled. Catalogue and retention references are rebuilt only where
 * rebuildCatalogueReferenceIds is true. The other rebuilds run at every level when ids are not
 * kept.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class ServiceSpecificationGroupCopyExtensions
    {
        public static ServiceSpecificationGroup CopyServiceSpecificationGroup(this ServiceSpecificationGroup group,
            bool keepId,
            bool rebuildCatalogueReferenceIds,
            HashSet<IElement> referenceCounter)
        {
            // The set is never emptied, so this also drops a group instance that appears under two
            // parents within one copy run.
            if (referenceCounter.Contains(group))
            {
                // There seems to be a reference loop,
                // which shouldn't be possible at this point,
                // so we stop here
                return null;
            }
            referenceCounter.Add(group);

            var returnValue = new ServiceSpecificationGroup();
            #region Price Update Blocker
            // Price updates are being blocked while the object is loaded to enhance performance
            returnValue.IgnoreChildPriceUpdates = true;
            returnValue.IgnoreDuplicateItemNumbers = true;
            #endregion

            returnValue.GaebXmlId = string.IsNullOrWhiteSpace(group.GaebXmlId) ? null : group.GaebXmlId;
            // AlternativeTo is carried over only when ids are kept. Otherwise it starts as
            // default, and the rebuild calls at the end run instead.
            returnValue.AlternativeTo = keepId ? group.AlternativeTo : default;
            returnValue.ComissionStatus = group.ComissionStatus;
            returnValue.PriceType = group.PriceType;
            returnValue.DeductionFactor = group.DeductionFactor;
            returnValue.AbsoluteDeduction = group.AbsoluteDeduction;
            // Null entries are dropped from the price component names.
            returnValue.ProjectPriceComponents = new ObservableCollection<string>(group.ProjectPriceComponents.Where(c => c != null));
            returnValue.HierarchyLevel = group.HierarchyLevel;
            returnValue.AddendumNumber = group.AddendumNumber;
            returnValue.AddendumStatus = group.AddendumStatus;
            returnValue.AlternativeIdentifier = group.AlternativeIdentifier;
            returnValue.AlternativeGroupIdentifier = group.AlternativeGroupIdentifier;
            // The Select is lazy, so the copying actually happens when the ObservableCollection
            // below enumerates it.
            var elements = group.Elements
                .Where(e => e != null)
                .Select(currentElement =>
                {
                    // Nested groups go through this method so they share referenceCounter;
                    // rebuildCatalogueReferenceIds is false for them and the other elements because the relinking done at
                    // the outer level covers the whole subtree.
                    if (currentElement is ServiceSpecificationGroup serviceSpecificationGroup)
                    {
                        return ServiceSpecificationGroupCopyExtensions
                            .CopyServiceSpecificationGroup(serviceSpecificationGroup,
                            keepId,
                            false,
                            referenceCounter);
                    }

                    return currentElement.Copy(keepId, false);
                })
                .Where(e => e != null);
            returnValue.Elements = new ObservableCollection<IElement>(elements);
            returnValue.ItemNumber = group.ItemNumber?.Copy(keepId);
            returnValue.ShortText = group.ShortText;
            returnValue.ProjectHourlyWage = group.ProjectHourlyWage;
            returnValue.ProjectTaxRate = group.ProjectTaxRate;
            returnValue.ProjectLabourTimeLabel = group.ProjectLabourTimeLabel;
            returnValue.ProjectItemNumberSchema = group.ProjectItemNumberSchema?.Copy();
            returnValue.TotalPriceGrossByTaxRate = new ObservableCollection<GrossPriceComponent>(group.TotalPriceGrossByTaxRate
                .Where(c => c != null)
                .Select(currentElement => new GrossPriceComponent
                {
                    TaxRate = currentElement.TaxRate,
                    TotalNet = currentElement.TotalNet,
                    DeductionFactor = currentElement.DeductionFactor
                }));
            returnValue.OenormProperties = group.OenormProperties?.Copy();
            if (group.ProjectCatalogues?.Any() == true)
            {
                returnValue.ProjectCatalogues = new ObservableCollection<Catalogue>(group.ProjectCatalogues.Select(cr => cr.Copy(keepId)));
            }
            if (group.CatalogueReferences.Any())
            {
                foreach (var cr in group.CatalogueReferences.Select(cr => cr.Copy(keepId)))
                {
                    returnValue.CatalogueReferences.Add(cr);
                }
            }

            if (keepId)
            {
                returnValue.Id = new Guid(group.Id.ToString());
            }
            else if (rebuildCatalogueReferenceIds)
            {
                group.RebuildCatalogueReferenceIds(returnValue);
                group.RebuildRetentionPositionReferences(returnValue);
            }
            // Complementary position references are attached on every call, whatever keepId is.
            group.AttachComplementaryPositionReferences(returnValue);
            // Unlike the catalogue rebuild, these run in each nested call as well, not only at the
            // top.
            if (!keepId)
            {
                group.RebuildAlternativeToReferences(returnValue);
                group.RebuildRepetitionToReferences(returnValue);
                group.RebuildExecutionDescriptionReferences(returnValue);
                group.RebuildComplementedByQuantitiesReferences(returnValue);
            }

            #region Price Update Blocker
            returnValue.IgnoreChildPriceUpdates = false;
            // The copy ends up with the source group's duplicate item number setting.
            returnValue.IgnoreDuplicateItemNumbers = group.IgnoreDuplicateItemNumbers;
            #endregion

            return returnValue;
        }
    }
}
