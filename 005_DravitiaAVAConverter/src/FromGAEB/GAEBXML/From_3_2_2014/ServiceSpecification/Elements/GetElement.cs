/*
 * Turns one GAEB XML node from an order or a bill of quantities into AVA elements, choosing a
 * reader by the node's runtime type. Groups, positions, markup positions, remarks, order items and
 * performance descriptions each go to a dedicated reader. Item lists and master-agreement groups
 * can each yield several elements. The two lookup dictionaries, the repetition helper, the HTML
 * reader and the options are passed unchanged into every reader and every recursive call. This
 * lets all elements read from one document share the same lookups.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;

    /// <summary>
    /// Static dispatcher with no state of its own; all shared state arrives through the parameters
    /// of Get.
    /// </summary>
    internal static class GetElement
    {
        /// <summary>
        /// Returns a list of elements by evaluating the given element type
        /// </summary>
        /// <param name="givenElement">Can be of type tgBoQCtgy, tgMastAgrItems, tgItemList, tgPerfDescr or tgItem</param>
        /// <param name="hierarchyLevel">Hierarchical index of currently processed element.</param>
        public static List<IElement> Get(
            object givenElement,
            Project parentProject,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            ServiceSpecification givenServiceSpecification,
            IConverterPlugin importPlugin,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0,
            decimal? serviceSpecificationGroupTaxRate = null)
        {
            // Starts empty, so a node that yields nothing, such as an empty item list or an empty
            // performance description, returns an empty list rather than null.
            var newElements = new List<IElement>();
            // Type patterns are tested top to bottom, and the first matching case decides which
            // reader handles the node.
            switch (givenElement)
            {
                case tgBoQCtgy gaebGroup:
                    newElements.Add(new GetServiceSpecificationGroup(parentProject, gaebGroup, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, serviceSpecificationGroupTaxRate, baseGroupIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                // The guard lets a master-agreement group reach the outline-contract reader only
                // when ShouldSerializeItems reports content to write. That reader can return
                // several positions, and all of them are added.
                case tgMastAgrItems gaebOutlineContractGroup when gaebOutlineContractGroup.ShouldSerializeItems():
                    var outlineContractElementsProcessor = new OutlineContractElementsReader(parentProject, givenPrecedingItemNumber, givenFinalizer, importPlugin, gaebHtmlReader);
                    var positions = outlineContractElementsProcessor.GetPositions(gaebOutlineContractGroup);
                    newElements.AddRange(positions);
                    break;
                case tgItemlist gaebItemList:
                    // A null or empty item list adds nothing and breaks without recursing.
                    if (gaebItemList.Items != null && gaebItemList.Items.Count > 0)
                    {
                        // Each child re-enters Get with the same preceding item number and the
                        // same hierarchy level, so an item list adds no level of its own. Its
                        // children's results are flattened into this one list in document order.
                        newElements.AddRange(gaebItemList.Items.SelectMany(currentItem => Get(currentItem, parentProject, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel, serviceSpecificationGroupTaxRate)));
                    }
                    break;
                case tgItem gaebPos:
                    // Regular positions also receive the repetition position helper, so a
                    // repetition item can be linked to other positions read earlier with the same
                    // helper.
                    newElements.Add(new GetPosition(parentProject, gaebPos, givenFinalizer, givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                case tgMarkupItem gaebMarkupPos:
                    // Markup positions use the GetPosition constructor without the repetition
                    // helper.
                    newElements.Add(new GetPosition(parentProject, gaebMarkupPos, givenFinalizer, givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                    break;
                case tgPerfDescr gaebExecDescr:
                    var avaExecDescription = new GetExecutionDescription(gaebExecDescr, gaebHtmlReader).Get(importPlugin);
                    // The execution description reader returns null when the description has no
                    // label, identifier or blocks. Such a description is left out instead of being
                    // added as an empty element.
                    if (avaExecDescription == null)
                    {
                        break;
                    }

                    newElements.Add(avaExecDescription);
                    break;
                case tgRemark gaebRemark:
                    newElements.Add(new GetNoteText(gaebRemark, gaebHtmlReader).Get(importPlugin));
                    break;
                case tgOrderItem gaebOrderItem:
                    newElements.Add(new GetPositionFromOrderItem(parentProject, gaebOrderItem, gaebHtmlReader).Get(importPlugin));
                    break;
                default:
                    // Any other node type stops the whole import with an exception instead of
                    // being skipped silently.
                    throw new NotImplementedException("Encountered unknown element.");
            }
            return newElements;
        }
    }
}
