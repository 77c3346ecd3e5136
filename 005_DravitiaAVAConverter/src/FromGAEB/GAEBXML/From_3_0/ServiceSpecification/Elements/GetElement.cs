/*
 * Turns one GAEB XML 3.0 service specification element into converted elements by checking its
 * runtime type and handing it to the converter for that kind. Categories become groups, regular
 * and markup items become positions, performance descriptions become execution descriptions and
 * remarks become note texts. Item lists are flattened by calling Get again for each contained item
 * with the same context, so the caller always receives a flat list. Every converter gets the same
 * finalizer, HTML reader, options and plugin, so their effects build up on shared state across one
 * import.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using System;
using System.Collections.Generic;
using System.Linq;
using tgBoQ = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgBoQ;
using tgBoQCtgy = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgBoQCtgy;
using tgItem = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgItem;
using tgItemlist = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgItemlist;
using tgMarkupItem = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgMarkupItem;
using tgPerfDescr = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgPerfDescr;
using tgRemark = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRemark;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements
{
    static class GetElement
    {
        /// <summary>
        /// Returns a list rather than one element because an item list expands into many results
        /// and an empty execution description yields none. hierarchyLevel defaults to 0 and the
        /// group tax rate to null when the caller omits them.
        /// </summary>
        public static List<IElement> Get
            (
            object givenElement,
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
            // Can stay empty, for example for an item list with no items or an execution
            // description that converts to null.
            var returnElements = new List<IElement>();
            if (givenElement is tgBoQCtgy categoryElement)
            {
                // Groups get the group id lookup, while positions get the position id lookup
                // instead.
                returnElements.Add(new GetServiceSpecificationGroup(parentProject, categoryElement, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, serviceSpecificationGroupTaxRate, baseGroupIdsByGroupIdentifier,
                    gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
            }
            else if (givenElement is tgItemlist itemListElement)
            {
                // A null or empty Items collection produces an empty result instead of an
                // exception.
                if (itemListElement.Items != null && itemListElement.Items.Count > 0)
                {
                    // The recursion keeps hierarchyLevel, preceding item number and tax rate
                    // unchanged, so items inside a list sit at the list's own level. Nested lists
                    // flatten in source order: a list holding [item A, list [item B, item C]]
                    // yields A, B, C.
                    returnElements.AddRange(itemListElement.Items.SelectMany(currentItem => Get(currentItem, parentProject, givenFinalizer, givenPrecedingItemNumber, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier,
                    repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel, serviceSpecificationGroupTaxRate)));
                }
            }
            else if (givenElement is tgItem regularItemElement)
            {
                // Only regular items receive repetitionPositionHelper.
                returnElements.Add(new GetPosition(parentProject, regularItemElement, givenFinalizer,
                    givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader,
                    importOptions, hierarchyLevel)
                    .Get(importPlugin));
            }
            else if (givenElement is tgMarkupItem markupItemElement)
            {
                // Markup items use the GetPosition constructor overload that takes no repetition
                // helper.
                returnElements.Add(new GetPosition(parentProject, markupItemElement, givenFinalizer,
                    givenPrecedingItemNumber, serviceSpecificationGroupTaxRate, basePositionIdsByGroupIdentifier, gaebHtmlReader,
                    importOptions, hierarchyLevel)
                    .Get(importPlugin));
            }
            else if (givenElement is tgPerfDescr execDescrElement)
            {
                var returnDescr = new GetExecutionDescription(execDescrElement, gaebHtmlReader)
                    .Get(importPlugin);
                // Get returns null when the description has no label, identifier or non-empty text
                // block, and such descriptions are dropped.
                if (returnDescr != null)
                {
                    returnElements.Add(returnDescr);
                }
            }
            else if (givenElement is tgRemark noteTextElement)
            {
                returnElements.Add(new GetNoteText(noteTextElement, gaebHtmlReader)
                    .Get(importPlugin));
            }
            else
            {
                // Any other type reaches this branch, including a null givenElement, because a
                // type pattern never matches null.
                throw new NotImplementedException("Encountered unknown element.");
            }

            return returnElements;
        }
    }
}
