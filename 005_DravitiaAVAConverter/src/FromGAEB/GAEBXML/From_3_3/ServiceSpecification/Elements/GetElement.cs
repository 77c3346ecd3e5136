/*
 * Turns one GAEB XML 3.3 service-specification element into converted elements by switching on its
 * runtime type and handing it to the matching reader for groups, positions, markup positions,
 * execution descriptions, remarks or order items. Item lists are flattened by calling Get again on
 * each child, so nested lists come back as one ordered list. The position and group id
 * dictionaries, the repetition helper, the finalizer and the options are passed through unchanged,
 * so every element read during one import shares the same lookup state. Any other element type
 * throws NotImplementedException.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;

    /// <summary>
    /// Holds no state of its own; all shared state travels in the parameters of Get.
    /// </summary>
    internal static class GetElement
    {
        /// <summary>
        /// Returns a new list in every branch that doesn't throw: a single element yields one
        /// entry, an item list yields its flattened children, and an empty item list or a null
        /// execution description yields an empty list. hierarchyLevel and the group tax rate
        /// default to 0 and null for top-level calls.
        /// </summary>
        public static List<IElement>? Get(object givenElement,
                              Project parentProject,
                              Finalizer givenFinalizer,
                              string givenPrecedingItemNumber,
                              ServiceSpecification givenServiceSpecification,
                              IConverterPlugin? importPlugin,
                              Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
                              Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
                              RepetitionPositionHelper repetitionPositionHelper,
                              GAEBHtmlReader gaebHtmlReader,
                              GaebImportConverterOptions importOptions,
                              int hierarchyLevel = 0,
                              decimal? serviceSpecificationGroupTaxRate = null)
        {
            var elementsResult = new List<IElement>();
            switch (givenElement)
            {
                // Groups get the group id dictionary and the tax rate but not the position id
                // dictionary or the repetition helper.
                case tgBoQCtgy gaebGroup:
                    elementsResult.Add(new GetServiceSpecificationGroup(givenProject: parentProject,
                                                                       givenGaebXmlServSpecGroup: gaebGroup,
                                                                       givenFinalizer: givenFinalizer,
                                                                       givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                                       givenServiceSpecification: givenServiceSpecification,
                                                                       givenServSpecTaxRate: serviceSpecificationGroupTaxRate,
                                                                       baseGroupIdsByGroupIdentifier: baseGroupIdsByGroupIdentifier,
                                                                       gaebHtmlReader: gaebHtmlReader,
                                                                       importOptions: importOptions,
                                                                       hierarchyLevel: hierarchyLevel)
                                                                       .Get(importPlugin));
                    break;
                // Item lists are only containers: their children are read at the same
                // hierarchyLevel and with the same preceding item number, so a list adds no level
                // of its own.
                case tgItemlist gaebList:
                    // A null or empty Items collection adds nothing, and the result stays empty
                    // instead of throwing.
                    if (gaebList.Items != null && gaebList.Items.Count > 0)
                    {
                        // SelectMany keeps the source order, so children [position A, nested list
                        // [B, C]] give the result [A, B, C].
                        elementsResult.AddRange(gaebList.Items.SelectMany(currentItem => Get(givenElement: currentItem,
                                                                                             parentProject: parentProject,
                                                                                             givenFinalizer: givenFinalizer,
                                                                                             givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                                                             givenServiceSpecification: givenServiceSpecification,
                                                                                             importPlugin: importPlugin,
                                                                                             basePositionIdsByGroupIdentifier: basePositionIdsByGroupIdentifier,
                                                                                             baseGroupIdsByGroupIdentifier: baseGroupIdsByGroupIdentifier,
                                                                                             repetitionPositionHelper: repetitionPositionHelper,
                                                                                             gaebHtmlReader: gaebHtmlReader,
                                                                                             importOptions: importOptions,
                                                                                             hierarchyLevel: hierarchyLevel,
                                                                                             serviceSpecificationGroupTaxRate: serviceSpecificationGroupTaxRate)));
                    }

                    break;
                // Ordinary positions get the position id dictionary and the repetition helper, and
                // these are shared with every other position of the same import.
                case tgItem gaebPosition:
                    elementsResult.Add(new GetPosition(givenProject: parentProject,
                                                       givenGaebXmlPosition: gaebPosition,
                                                       givenFinalizer: givenFinalizer,
                                                       givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                       serviceSpecificationGroupTaxRate: serviceSpecificationGroupTaxRate,
                                                       basePositionIdsByGroupIdentifier: basePositionIdsByGroupIdentifier,
                                                       repetitionPositionHelper: repetitionPositionHelper,
                                                       gaebHtmlReader: gaebHtmlReader,
                                                       options: importOptions,
                                                       hierarchyLevel: hierarchyLevel).Get(importPlugin));
                    break;
                // Markup items go through the same GetPosition reader via a separate constructor
                // argument and, unlike ordinary positions, get no repetition helper.
                case tgMarkupItem gaebMarkupItem:
                    elementsResult.Add(new GetPosition(givenProject: parentProject,
                                                       givenGaebXmlAddPosition: gaebMarkupItem,
                                                       givenFinalizer: givenFinalizer,
                                                       givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                       serviceSpecificationGroupTaxRate: serviceSpecificationGroupTaxRate,
                                                       basePositionIdsByGroupIdentifier: basePositionIdsByGroupIdentifier,
                                                       gaebHtmlReader: gaebHtmlReader,
                                                       options: importOptions,
                                                       hierarchyLevel: hierarchyLevel).Get(importPlugin));
                    break;
                case tgPerfDescr gaebPerfDescr:
                    var executionDescription = new GetExecutionDescription(gaebPerfDescr, gaebHtmlReader).Get(importPlugin);
                    // GetExecutionDescription returns null when its label, identifier and text
                    // blocks are all empty, and such a description is dropped instead of being
                    // added as a null entry.
                    if (executionDescription == null)
                    {
                        break;
                    }

                    elementsResult.Add(executionDescription);
                    break;
                case tgRemark gaebRemark:
                    elementsResult.Add(new GetNoteText(gaebRemark, gaebHtmlReader).Get(importPlugin));
                    break;
                case tgOrderItem gaebOrderItem:
                    // Order items need only the project and the HTML reader; no finalizer, id
                    // dictionaries or preceding item number is passed.
                    elementsResult.Add(new GetPositionFromOrderItem(parentProject, gaebOrderItem, gaebHtmlReader).Get(importPlugin));
                    break;
                // Every type not matched above ends here, and the message does not say which type
                // it was.
                default:
                    throw new NotImplementedException("Encountered unknown element.");
            }

            return elementsResult;
        }
    }
}
