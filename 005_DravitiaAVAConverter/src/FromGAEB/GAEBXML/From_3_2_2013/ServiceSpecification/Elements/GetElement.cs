/*
 * Turns one GAEB XML 3.2 service-specification node into zero or more converted elements by
 * matching the node's runtime type. Groups, items, markup items, performance descriptions, remarks
 * and order items are each handed to their own reader object, and that reader's Get result is
 * collected. Item lists are not elements themselves: each of their entries is passed back through
 * Get, and the results are flattened into one list. The finalizer, id dictionaries, repetition
 * helper, HTML reader and options are the same instances in every recursive call, so any state
 * they gather carries over between siblings and nesting levels.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        /// <summary>
        /// Returns a list rather than a single element because an item list yields one entry per
        /// contained item, and a performance description can yield nothing. For example, a
        /// tgItemlist holding two tgItem nodes returns two positions, and an empty item list
        /// returns an empty list. Types not matched below throw NotImplementedException, so callers
        /// must only pass node types from this switch.
        /// </summary>
        public static List<Interfaces.IElement> Get(object givenElement,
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
            // Starts empty, so cases that add nothing still return a non-null empty list.
            var returnList = new List<Interfaces.IElement>();
            switch (givenElement)
            {
                case tgBoQCtgy group:
                    returnList.Add(new GetServiceSpecificationGroup(parentProject,
                                                                    group,
                                                                    givenFinalizer,
                                                                    givenPrecedingItemNumber,
                                                                    givenServiceSpecification,
                                                                    serviceSpecificationGroupTaxRate,
                                                                    baseGroupIdsByGroupIdentifier,
                                                                    gaebHtmlReader,
                                                                    importOptions,
                                                                    hierarchyLevel).Get(importPlugin));
                    break;

                // The nested Get calls receive the same hierarchyLevel and preceding item number.
                // List entries are therefore treated as siblings at the current level, not as one
                // level deeper.
                case tgItemlist itemList:
                    // List, not actual position
                    if (itemList.Items != null && itemList.Items.Count > 0)
                    {
                        returnList.AddRange(itemList.Items.SelectMany(currentItem => Get(currentItem,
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

                case tgItem item:
                    // The tax rate inherited from the enclosing group and the shared repetition
                    // helper are handed to the position reader. This is the only case that
                    // receives that helper.
                    returnList.Add(new GetPosition(parentProject,
                                                   item,
                                                   givenFinalizer,
                                                   givenPrecedingItemNumber,
                                                   serviceSpecificationGroupTaxRate,
                                                   basePositionIdsByGroupIdentifier,
                                                   repetitionPositionHelper,
                                                   gaebHtmlReader,
                                                   importOptions,
                                                   hierarchyLevel)
                    .Get(importPlugin));
                    break;

                // Markup items use the GetPosition constructor overload that takes no repetition
                // helper. Otherwise they are read like ordinary items.
                case tgMarkupItem markupItem:
                    returnList.Add(new GetPosition(parentProject,
                                                   markupItem,
                                                   givenFinalizer,
                                                   givenPrecedingItemNumber,
                                                   serviceSpecificationGroupTaxRate,
                                                   basePositionIdsByGroupIdentifier,
                                                   gaebHtmlReader,
                                                   importOptions,
                                                   hierarchyLevel)
                    .Get(importPlugin));
                    break;

                // The reader may return null. That case is skipped, so no null entry ever reaches
                // the caller's element collection.
                case tgPerfDescr performanceDescription:
                    var executionDescription = new GetExecutionDescription(performanceDescription, gaebHtmlReader).Get(importPlugin);
                    if (executionDescription == null)
                    {
                        break;
                    }
                    returnList.Add(executionDescription);
                    break;

                case tgRemark remark:
                    // Remarks become note texts and need only the node and the HTML reader, not
                    // the project context.
                    returnList.Add(new GetNoteText(remark, gaebHtmlReader).Get(importPlugin));
                    break;

                // Order items build a position from the project, the node and the HTML reader.
                // They ignore the tax rate, id dictionaries and hierarchy level.
                case tgOrderItem orderItem:
                    returnList.Add(new GetPositionFromOrderItem(
                        parentProject, 
                        orderItem,
                        gaebHtmlReader).Get(importPlugin));
                    break;

                default:
                    // Reached for any node type not matched above. The exception ends the whole
                    // conversion rather than silently dropping the node.
                    throw new NotImplementedException("Encountered unknown element.");
            }
            return returnList;
        }
    }
}
