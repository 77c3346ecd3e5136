/*
 * Converts one GAEB XML 3.1 service specification element into the converter's own element types
 * by checking its runtime type and handing it to a matching reader: GetServiceSpecificationGroup,
 * GetPosition, GetExecutionDescription or GetNoteText. Item lists are flattened by calling Get
 * again for each child, so a single call can return zero, one or many elements. The ID
 * dictionaries, finalizer, repetition helper, HTML reader and options are passed through
 * unchanged, so all elements converted in one run share them.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements
{
    /// <summary>
    /// This class is supposed to be used to tranform every element inside a LV.
    /// </summary>
    internal static class GetElement
    {
        /// <summary>
        /// Returns a list rather than a single element because an item list expands into its
        /// children and an empty performance description expands into nothing. Tax rate and
        /// hierarchy level default to null and 0 when the caller has no enclosing group.
        /// </summary>
        public static List<IElement> Get(object givenElement, Project parentProject,
                                         Finalizer givenFinalizer, string givenPrecedingItemNumber,
                                         Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin,
                                         Dictionary<string, Guid> basePositionIdsByGroupIdentifier, Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
                                         RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader,
                                         GaebImportConverterOptions importOptions, int hierarchyLevel = 0,
                                         decimal? serviceSpecificationGroupTaxRate = null)
        {
            List<IElement> returnElements = new List<IElement>();

            // Groups get the group ID dictionary, while items and markup items below get the
            // position ID dictionary.
            if (givenElement is tgBoQCtgy gaebServiceSpecificationGroup)
            {
                returnElements.Add(new GetServiceSpecificationGroup(parentProject, gaebServiceSpecificationGroup, givenFinalizer,
                                                                    givenPrecedingItemNumber, givenServiceSpecification,
                                                                    serviceSpecificationGroupTaxRate, baseGroupIdsByGroupIdentifier,
                                                                    gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
            }
            else if (givenElement is tgItemlist gaebItemlist)
            {
                // A null or empty item list adds nothing, so the result is an empty list rather
                // than an exception.
                if (gaebItemlist.Items != null && gaebItemlist.Items.Count > 0)
                {
                    // The recursion keeps the same hierarchyLevel and preceding item number, so
                    // children of an item list sit at the level of the list itself. For example, a
                    // list holding two items and one remark at level 2 yields three elements, all
                    // at level 2.
                    returnElements.AddRange(gaebItemlist.Items.SelectMany(currentItem => Get(currentItem, parentProject,
                                                                                             givenFinalizer, givenPrecedingItemNumber,
                                                                                             givenServiceSpecification, importPlugin,
                                                                                             basePositionIdsByGroupIdentifier,
                                                                                             baseGroupIdsByGroupIdentifier,
                                                                                             repetitionPositionHelper,
                                                                                             gaebHtmlReader,
                                                                                             importOptions,
                                                                                             hierarchyLevel,
                                                                                             serviceSpecificationGroupTaxRate)));
                }
            }
            else if (givenElement is tgItem gaebItem)
            {
                // Ordinary items use the GetPosition constructor that also takes the repetition
                // position helper.
                returnElements.Add(new GetPosition(parentProject, gaebItem, givenFinalizer,
                                                   givenPrecedingItemNumber, serviceSpecificationGroupTaxRate,
                                                   basePositionIdsByGroupIdentifier, repetitionPositionHelper, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
            }
            else if (givenElement is tgMarkupItem gaebMarkupItem)
            {
                // Markup items use a GetPosition constructor without the repetition helper.
                returnElements.Add(new GetPosition(parentProject, gaebMarkupItem, givenFinalizer,
                                                   givenPrecedingItemNumber, serviceSpecificationGroupTaxRate,
                                                   basePositionIdsByGroupIdentifier, gaebHtmlReader, importOptions, hierarchyLevel).Get(importPlugin));
            }
            else if (givenElement is tgPerfDescr gaebPerfDescr)
            {
                var executionDescription = new GetExecutionDescription(gaebPerfDescr, gaebHtmlReader).Get(importPlugin);
                // GetExecutionDescription returns null when the description has no label, number
                // or usable text block, and such results are skipped.
                if (executionDescription != null)
                {
                    returnElements.Add(executionDescription);
                }
            }
            else if (givenElement is tgRemark gaebNoteText)
            {
                returnElements.Add(new GetNoteText(gaebNoteText, gaebHtmlReader).Get(importPlugin));
            }
            else
            {
                // A null givenElement matches none of the type patterns and also ends up here.
                throw new NotImplementedException("Encountered unknown element.");
            }

            return returnElements;
        }
    }
}
