/*
 * Maps one parsed GAEB XML 3.2.3 node to the converter's element objects by switching on its
 * runtime type and passing it to the matching reader class. Groups, items, markup items,
 * performance descriptions, remarks and order items each yield at most one element. An item list
 * is flattened by recursing over its children with unchanged arguments. The shared dictionaries
 * and the repetition helper are passed straight through, so every reader called during one
 * conversion works on the same lookup state.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements
{
    /// <summary>
    /// Gets an element from an item object
    /// </summary>
    internal static class GetElement
    {
        /// <summary>
        /// Returns a list because an item list expands into many entries and an empty execution
        /// description contributes none. The caller appends each entry in order. hierarchyLevel and
        /// the group tax rate default to 0 and null for top-level calls.
        /// </summary>
        public static List<IElement> Get(
            object givenElement,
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
            var retList = new List<IElement>();

            switch (givenElement)
            {
                case tgBoQCtgy currentElementAsGroup:
                    {
                        retList.Add(new GetServiceSpecificationGroup(parentProject, currentElementAsGroup, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, serviceSpecificationGroupTaxRate, baseGroupIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                        break;
                    }
                case tgItemlist currentElementAsItemlist:
                    {
                        // A null or empty item list adds nothing, so the result is an empty list
                        // rather than an exception.
                        if (currentElementAsItemlist.Items != null && currentElementAsItemlist.Items.Count > 0)
                        {
                            // Children keep the parent's preceding item number and hierarchy
                            // level, so the item list itself adds no level. For example, a list
                            // holding two items and one remark returns three elements in document
                            // order.
                            retList.AddRange(currentElementAsItemlist.Items.SelectMany(currentItem => Get(currentItem, parentProject, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel, serviceSpecificationGroupTaxRate))
                                .ToList());
                        }
                    }
                    break;
                case tgItem currentElementAsPosition:
                    {
                        retList.Add(new GetPosition(parentProject, currentElementAsPosition, givenFinalizer, givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                        break;
                    }
                case tgMarkupItem currentMarkItem:
                    {
                        // Markup items use a GetPosition constructor that takes no repetition
                        // helper.
                        retList.Add(new GetPosition(parentProject, currentMarkItem, givenFinalizer, givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
                        break;
                    }
                case tgPerfDescr currentGaebXmlExecDescr:
                    {
                        ExecutionDescription executionDescription = new GetExecutionDescription(currentGaebXmlExecDescr, gaebHtmlReader).Get(importPlugin);
                        // GetExecutionDescription returns null when label, identifier and blocks
                        // are all empty, and such a description is dropped here.
                        if (executionDescription != null)
                        {
                            retList.Add(executionDescription);
                        }
                        break;
                    }
                case tgRemark currentGaebXmlNoteText:
                    {
                        retList.Add(new GetNoteText(currentGaebXmlNoteText, gaebHtmlReader).Get(importPlugin));
                        break;
                    }
                case tgOrderItem currentOrderItem:
                    {
                        retList.Add(new GetPositionFromOrderItem(parentProject, currentOrderItem, gaebHtmlReader).Get(importPlugin));
                        break;
                    }
                default:
                    // Any other node type stops the whole conversion with an exception instead of
                    // being skipped.
                    throw new NotImplementedException("Encountered unknown element.");
            }

            return retList;
        }
    }
}
