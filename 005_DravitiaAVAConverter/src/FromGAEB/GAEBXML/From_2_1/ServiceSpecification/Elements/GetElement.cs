/*
 * Converts one node of a GAEB XML 2.1 service specification tree into a list of AVA elements. It
 * type-tests the node and hands it to the matching converter: categories go to
 * GetServiceSpecificationGroup, items and markup items go to GetPosition, performance descriptions
 * go to GetExecutionDescription and remarks go to GetNoteText. Item lists are flattened by calling
 * Get again for each child, so one node can yield many elements, one element or none. The project,
 * finalizer, id dictionaries, HTML reader and options are forwarded unchanged, so the converters
 * of one run share that state.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        /// <summary>
        /// Top-level callers can omit hierarchyLevel and serviceSpecificationGroupTaxRate, which
        /// then default to 0 and null. Every branch forwards both values exactly as received.
        /// </summary>
        public static List<IElement> Get(object givenElement,
            Project parentProject,
            ConversionFinalizer.Finalizer givenFinalizer,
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
            // Each call builds its own list, and recursive results are merged into it with
            // AddRange, so no list is shared between levels.
            List<IElement> elements = new List<IElement>();

            // The tax rate received here is passed to the group converter as the group's own tax
            // rate parameter.
            if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgBoQCtgy tgBoQCtgy)
            {
                elements.Add(new GetServiceSpecificationGroup(givenProject: parentProject,
                                                                 givenGaebXmlServSpecGroup: tgBoQCtgy,
                                                                 givenFinalizer: givenFinalizer,
                                                                 givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                                 givenServiceSpecification: givenServiceSpecification,
                                                                 givenServSpecTaxRate: serviceSpecificationGroupTaxRate,
                                                                 baseGroupIdsByGroupIdentifier: baseGroupIdsByGroupIdentifier,
                                                                 gaebHtmlReader: gaebHtmlReader,
                                                                 importOptions: importOptions,
                                                                 hierarchyLevel: hierarchyLevel)
                                    .Get(importPlugin));
            }

            else if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgItemlist tgItemlist)
            {
                // A null or empty item list returns an empty result instead of throwing.
                if (tgItemlist.Items != null && tgItemlist.Items.Count > 0)
                {
                    // Each child is converted by a recursive call with identical arguments,
                    // including the same hierarchyLevel and preceding item number. SelectMany
                    // concatenates the resulting lists in source order, so a list holding a remark
                    // and then an item yields a note text followed by a position.
                    elements.AddRange(tgItemlist.Items.SelectMany(currentItem => Get(givenElement: currentItem,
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
            }

            else if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgItem tgItem)
            {
                // Only this branch passes repetitionPositionHelper, while the markup-item branch
                // below uses the givenGaebXmlAddPosition parameter instead of
                // givenGaebXmlPosition.
                elements.Add(new GetPosition(givenProject: parentProject,
                                                givenGaebXmlPosition: tgItem,
                                                givenFinalizer: givenFinalizer,
                                                givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                serviceSpecificationGroupTaxRate: serviceSpecificationGroupTaxRate,
                                                basePositionIdsByGroupIdentifier: basePositionIdsByGroupIdentifier,
                                                repetitionPositionHelper: repetitionPositionHelper,
                                                gaebHtmlReader: gaebHtmlReader,
                                                options: importOptions,
                                                hierarchyLevel: hierarchyLevel)
                                .Get(importPlugin));
            }

            else if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgMarkupItem tgMarkupItem)
            {
                elements.Add(new GetPosition(givenProject: parentProject,
                                                givenGaebXmlAddPosition: tgMarkupItem,
                                                givenFinalizer: givenFinalizer,
                                                givenPrecedingItemNumber: givenPrecedingItemNumber,
                                                serviceSpecificationGroupTaxRate: serviceSpecificationGroupTaxRate,
                                                basePositionIdsByGroupIdentifier: basePositionIdsByGroupIdentifier,
                                                gaebHtmlReader: gaebHtmlReader,
                                                options: importOptions,
                                                hierarchyLevel: hierarchyLevel)
                                .Get(importPlugin));
            }
            else if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgPerfDescr tgPerfDescr)
            {
                var executionDescription = new GetExecutionDescription(
                                                    givenGaebxmlExecDescr: tgPerfDescr,
                                                    gaebHtmlReader: gaebHtmlReader)
                                                .Get(importPlugin);
                // The execution description converter returns null when it finds no content.
                // Returning the still-empty list keeps that null out of the result.
                if (executionDescription == null)
                {
                    return elements;
                }

                elements.Add(executionDescription);

            }
            else if (givenElement is Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgRemark tgRemark)
            {
                elements.Add(new GetNoteText(givenGaebXmlNoteText: tgRemark,
                                                gaebHtmlReader: gaebHtmlReader)

                                .Get(importPlugin));
            }
            else
            {
                // Any other node type aborts the conversion, and so does a null node, because a
                // type pattern never matches null.
                throw new NotImplementedException("Encountered unknown element.");
            }


            return elements;
        }
    }
}
