/*
 * Turns one deserialized GAEB XML 3.1 service-specification element into a list of converted
 * elements, choosing a converter by the element's runtime type. Groups, positions and markup
 * positions, execution descriptions and remarks each go to their own converter's
 * Get(importPlugin). Item lists are flattened by calling Get again on each child. The shared
 * finalizer, id dictionaries, HTML reader, options, hierarchy level and group tax rate are passed
 * unchanged to every converter and every recursive call.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        /// <summary>
        /// Returns an empty list for an empty item list or a discarded execution description, a
        /// single element for most other types, and one entry per converted child for item lists. A
        /// null givenElement matches no type pattern and so reaches the default branch and throws.
        /// </summary>
        public static List<IElement> Get(object givenElement,
            Project parentProject,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification,
            IConverterPlugin importPlugin,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0,
            decimal? serviceSpecificationGroupTaxRate = null)
        {
            var returnGetElement = new List<IElement>();

            switch (givenElement)
            {
                // A group is converted with the group id dictionary; it does not receive the
                // position id dictionary or the repetition helper.
                case tgBoQCtgy boQBkdn:
                    returnGetElement.Add(new GetServiceSpecificationGroup(parentProject,
                        boQBkdn, givenFinalizer, givenPrecedingItemNumber,
                        givenServiceSpecification,
                        serviceSpecificationGroupTaxRate,
                        baseGroupIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                case tgItemlist itemList:
                    // A missing or empty item list returns an empty list.
                    if (itemList.Items == null || itemList.Items.Count <= 0)
                    {
                        break;
                    }
                    // Children are converted at the same hierarchyLevel as the list itself, so the
                    // list does not add a level of depth. A list holding two positions and a
                    // remark yields three elements in source order.
                    returnGetElement.AddRange(
                        itemList.Items.SelectMany(
                            currentItem => Get(currentItem, parentProject, givenFinalizer,
                                givenPrecedingItemNumber, givenServiceSpecification, importPlugin,
                                basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper,
                                gaebHtmlReader, importOptions, hierarchyLevel, serviceSpecificationGroupTaxRate)));
                    break;
                case tgItem serviceSpecificationPosition:
                    returnGetElement.Add(new GetPosition(parentProject,
                        serviceSpecificationPosition, givenFinalizer,
                        givenPrecedingItemNumber,
                        serviceSpecificationGroupTaxRate,
                        basePositionIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                // Markup positions use a GetPosition overload that takes no
                // RepetitionPositionHelper.
                case tgMarkupItem markupPosition:
                    returnGetElement.Add(new GetPosition(parentProject,
                        markupPosition, givenFinalizer,
                        givenPrecedingItemNumber,
                        serviceSpecificationGroupTaxRate,
                        basePositionIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                case tgPerfDescr execDescr:
                    var newExecDescr = new GetExecutionDescription(
                        execDescr, gaebHtmlReader).Get(importPlugin);
                    // GetExecutionDescription returns null when the result has no label,
                    // identifier or blocks, and such a result is not added.
                    if (newExecDescr == null) break;
                    returnGetElement.Add(newExecDescr);
                    break;
                case tgRemark remark:
                    returnGetElement.Add(new GetNoteText(remark, gaebHtmlReader).Get(importPlugin));
                    break;
                // Any element type not matched above stops the whole conversion with an exception.
                default:
                    throw new NotImplementedException("Encountered unknown element.");
            }
            return returnGetElement;
        }
    }
}
