using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEB90.GAEB;
using System.Collections.Generic;
using System.Linq;
using ServiceSpecificationContents = Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    /// <summary>
    /// Methods to transform AVA groups to GAEB 90 groups.
    /// Includes positions, groups and alternatives
    /// </summary>
    internal static class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Get Serv spec group of Gaeb 90 library
        /// </summary>
        /// <param name="input"></param>
        /// <param name="textAdditionMarker"></param>
        /// <param name="elementCacheHelper"></param>
        /// <returns></returns>
        public static ServiceSpecGroup Get(ServiceSpecificationContents.ServiceSpecificationGroup input,
            Dravitia.AVA.Contents.ServiceSpecification baseServSpec,
            ref int textAdditionMarker,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            // A null options argument is replaced by defaults, so the checks below never read
            // null.
            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();
            var returnObject = new ServiceSpecGroup();
            // The plugin sees the empty group before any field is filled; HandleGroupEnd sees the
            // finished one.
            exportPlugin?.HandleGroupStart(input, returnObject);

            if (gaebExportOptions.IncludePrices)
            {
                if (input.DeductionFactor != 0)
                {
                    // Written as one minus the deduction, e.g. 0.1 becomes 0.9, and only when a
                    // deduction exists.
                    returnObject.DeductionFactor = (decimal.One - input.DeductionFactor).WithMaxAbsoluteValue(9.99999m);
                }
                returnObject.TotalNetSum = input.TotalPrice.WithMaxAbsoluteValue(9999999999.99m);
            }

            // Determine item number
            if (input.ItemNumber?.ItemNumberSchema?.Tiers?.Any(t => t.IsLot) == true
                && input.ItemNumber.ItemNumberSchema.Tiers.Count > 1)
            {
                // Lots are handled differently (one level below normal)
                if (input.ItemNumber.ItemNumberSchema.Tiers.Count > 1 && input.ItemNumber.Identifiers.Count > 1)
                {
                    // For lot schemas the first identifier is the lot and is dropped; the rest are
                    // joined without separators, e.g. "2","01","03" gives "0103", cut to nine
                    // characters.
                    var itemNumber = input.ItemNumber.Identifiers.Skip(1).Aggregate((c, n) => c + n);
                    returnObject.ItemNumber = itemNumber.WithMaxLength(9);
                }
            }
            else
            {
                // Separators are removed so that, e.g., "01.02" becomes "0102", cut to nine
                // characters.
                returnObject.ItemNumber = input.ItemNumber.ToString().Replace(input.ItemNumber.GetUsedSeparator(), string.Empty).WithMaxLength(9);
            }

            // The label comes from the tier at this group's hierarchy level, only when the schema
            // has that many tiers; it is cut to 14 characters.
            returnObject.HierarchyLevelLabel = input.ItemNumber?.ItemNumberSchema?.Tiers?.Count >= (input.HierarchyLevel + 1)
              ? input.ItemNumber?.ItemNumberSchema?.Tiers[input.HierarchyLevel]?
                  .TierName?.WithMaxLength(14)
              : null;
            returnObject.Label = input.ShortText;
            returnObject.Type = ServSepcGroupType.RegularGroup;
            // The list is created only when the source has elements, so an empty group leaves
            // Elements unset.
            if (input.Elements?.Any() == true && returnObject.Elements == null)
            {
                // Always set elements if the group could contain them.
                returnObject.Elements = new List<GAEB90_File_Element>();
            }
            if (input.Elements != null)
            {
                foreach (var element in input.Elements)
                {
                    // Skip elements if we don't want to or are not allowed to export them
                    if (!gaebExportOptions.IncludeDescription)
                    {
                        // Without descriptions, pure text notes are dropped, and so are execution
                        // descriptions made only of text blocks; mixed ones stay.
                        if (element is ServiceSpecificationContents.NoteText textxAdditionalText
                            && textxAdditionalText.AdditionType == ServiceSpecificationContents.AdditionType.None)
                        {
                            continue;
                        }
                        if (element is ServiceSpecificationContents.ExecutionDescription execDescription
                            && execDescription.Blocks.All(block => block.AdditionType == ServiceSpecificationContents.AdditionType.None))
                        {
                            continue;
                        }                        
                    }

                    returnObject.Elements.Add(GetElements.GetSingleElement(element, baseServSpec, ref textAdditionMarker, isTopLevel: false, elementCacheHelper: elementCacheHelper, exportPlugin: exportPlugin, gaebExportOptions: gaebExportOptions));
                }
            }

            // Runs after the default type is set above, because it may override that type for
            // alternative and base groups.
            SetBasicAlternativeGroupForGroup(returnObject, input, elementCacheHelper);
            exportPlugin?.HandleGroupEnd(input, returnObject);

            return returnObject;
        }

        private static void SetBasicAlternativeGroupForGroup(ServiceSpecGroup returnObject, ServiceSpecificationContents.ServiceSpecificationGroup input, ElementCacheHelper elementCacheHelper)
        {
            // For alternative group elements, set the descriptor property
            if (input.AlternativeTo != null)
            {
                // A missing base group index falls back to 1.
                var baseGroupPos = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value) ?? 1;

                if (input.AlternativeIdentifier != null)
                {
                    // Is an alternative group
                    returnObject.AlternativeDescriptorServSpecGroup = new AlternativeDescriptor
                    {
                        BasicAlternativeGroup = $"{(baseGroupPos > 999 ? 999 : baseGroupPos):000}",
                        IDofAlternative = input.AlternativeIdentifier.GetValueOrDefault() > 9 ? 9 : input.AlternativeIdentifier // IDOfAlternative can only be one digit
                    };
                    returnObject.Type = ServSepcGroupType.EvenGroupPriced;
                }

                // Alternatives return here, so the base group and group identifier rules below
                // never apply to them.
                return;
            }

            // For base groups, set the proper group type
            if (elementCacheHelper.IsBaseGroup(input.Id))
            {
                // Base groups are numbered by their own index, with the same 999 cap and
                // three-digit padding.
                var alternativeNumber = elementCacheHelper.GetBaseGroupIndex(input.Id);
                if (alternativeNumber > 999) // The limits for this value
                {
                    alternativeNumber = 999;
                }

                returnObject.AlternativeDescriptorServSpecGroup = new AlternativeDescriptor
                {
                    BasicAlternativeGroup = $"{alternativeNumber:000}"
                };
                returnObject.Type = ServSepcGroupType.NormalGroupPriced;
                return;
            }

            // If this element has an alternative identifier, but is not an alternative itself
            if(input.AlternativeIdentifier != null)
            {
                returnObject.AlternativeDescriptorServSpecGroup = new AlternativeDescriptor { IDofAlternative = input.AlternativeIdentifier };
                returnObject.Type = ServSepcGroupType.EvenGroupPriced;
            }

            // The group is not a basic group, but has an ID. Therefore is an alternative basic group
            if (input.AlternativeGroupIdentifier != null)
            {
                // Keeps any descriptor already made for the alternative identifier above and only
                // adds the base group value.
                returnObject.AlternativeDescriptorServSpecGroup = returnObject.AlternativeDescriptorServSpecGroup ?? new AlternativeDescriptor();
                returnObject.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup = $"{input.AlternativeGroupIdentifier}";

                // Group with alternative identifier should not get the basic alternative group type
                // It seems, WinAVA exports alternatives from the upload all with group type 2
                if (returnObject.Type == ServSepcGroupType.NormalGroupPriced)
                {
                    returnObject.Type = ServSepcGroupType.BasicAlternativeGroupPriced;
                }
            }
        }
    }
}
