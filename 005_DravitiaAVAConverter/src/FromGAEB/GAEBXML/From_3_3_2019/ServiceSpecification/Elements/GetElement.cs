/*
 * Turns one deserialized GAEB XML element into converter elements by switching on its runtime
 * schema type. Groups, positions, markup items, order items, remarks and execution descriptions
 * each go to their own converter object, and that object's Get receives the plugin. Item lists
 * call back into this method for each child and flatten the results into one list. The two id
 * dictionaries and the repetition helper are passed along as they are, so recursive calls within
 * one top-level call share them. A type that matches no case throws.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        /// <summary>
        /// Returns a list because an item list expands into many entries. Each other case adds at
        /// most one entry; an execution description can add none.
        /// </summary>
        public static List<IElement> Get(object givenElement,
            Project parentProject,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            Contents.ServiceSpecification givenServiceSpecification,
            IConverterPlugin importPlugin,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0,
            decimal? serviceSpecificationGroupTaxRate = null)
        {
            var returnList = new List<IElement>();

            switch (givenElement)
            {
                // A group gets only the group-id dictionary. It gets neither the position
                // dictionary nor the repetition helper.
                case tgBoQCtgy boQCtgy:
                    returnList.Add(new GetServiceSpecificationGroup(
                        parentProject,
                        boQCtgy,
                        givenFinalizer,
                        givenPrecedingItemNumber,
                        givenServiceSpecification,
                        serviceSpecificationGroupTaxRate,
                        baseGroupIdsByGroupIdentifier,
                        gaebHtmlReader,
                        importOptions,
                        hierarchyLevel).Get(importPlugin));
                    break;
                case tgItemlist itemList:
                    // A null or empty item list falls through with an empty result and no error.
                    // Children are converted at the same hierarchyLevel as the list itself,
                    // because the value is passed on unchanged.
                    if (itemList.Items != null && itemList.Items.Count > 0)
                    {
                        // recursion to all items of the itemlist
                        returnList.AddRange(itemList.Items.SelectMany(currentItem => Get(
                            currentItem,
                            parentProject,
                            givenFinalizer,
                            givenPrecedingItemNumber,
                            givenServiceSpecification,
                            importPlugin,
                            basePositionIdsByGroupIdentifier,
                            baseGroupIdsByGroupIdentifier,
                            repetitionPositionHelper,
                            gaebHtmlReader,
                            importOptions,
                            hierarchyLevel,
                            serviceSpecificationGroupTaxRate)));
                    }
                    break;
                // Plain items use the GetPosition overload that takes the repetition helper. The
                // markup-item overload below does not take it.
                case tgItem item:
                    // normal SS position
                    returnList.Add(new GetPosition(
                        parentProject,
                        item,
                        givenFinalizer,
                        givenPrecedingItemNumber,
                        serviceSpecificationGroupTaxRate,
                        basePositionIdsByGroupIdentifier,
                        repetitionPositionHelper,
                        gaebHtmlReader,
                        importOptions,
                        hierarchyLevel).Get(importPlugin));
                    break;
                case tgMarkupItem itm:
                    // Markup item, they are added as priced SS positions
                    returnList.Add(new GetPosition(
                        parentProject,
                        itm,
                        givenFinalizer,
                        givenPrecedingItemNumber,
                        serviceSpecificationGroupTaxRate,
                        basePositionIdsByGroupIdentifier,
                        gaebHtmlReader,
                        importOptions,
                        hierarchyLevel).Get(importPlugin));
                    break;
                case tgPerfDescr perfDescr:
                    // Execution Description
                    var execDescr = new GetExecutionDescription(
                        perfDescr,
                        gaebHtmlReader).Get(importPlugin);
                    // GetExecutionDescription returns null when label, identifier and blocks are
                    // all empty. This check drops such descriptions instead of adding a null
                    // entry.
                    if (execDescr != null)
                    {
                        returnList.Add(execDescr);
                    }
                    break;
                case tgRemark remark:
                    // Remark, its GAEB36 representation is a Text Service Specification Item, hence it exists in the SS
                    returnList.Add(new GetNoteText(remark, gaebHtmlReader).Get(importPlugin));
                    break;
                // Order items are converted with only the project, the item and the HTML reader.
                // The finalizer, preceding item number and tax rate play no part for them.
                case tgOrderItem orderItem:
                    returnList.Add(new GetPositionFromOrderItem(parentProject, orderItem, gaebHtmlReader).Get(importPlugin));
                    break;
                // A null givenElement matches none of the type patterns, so it also ends here and
                // throws.
                default:
                    throw new NotImplementedException("Encountered unknown element.");
            }

            return returnList;
        }
    }
}
