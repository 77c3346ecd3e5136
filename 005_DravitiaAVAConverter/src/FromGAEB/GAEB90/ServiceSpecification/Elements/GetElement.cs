/*
 * Dispatches one GAEB90 element to the converter for its concrete type and returns the result as
 * an IElement, or null when nothing should be added. Contract rules are rewrapped as note texts,
 * and batches and batch groups are skipped because callers deal with them. Positions and groups
 * receive the batch identifier, the id maps, the finalizer and the hierarchy level. Any other
 * element type throws NotImplementedException, so a new GAEB90 element type needs a branch here
 * before it can be imported.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        public static IElement Get(GAEB90_File_Element givenElement,
            GAEB_File_90 gaeb90File,
            Project parentProject,
            Contents.ServiceSpecification serviceSpecification,
            string batchIdentifier,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber,
            Finalizer finalizer,
            IConverterPlugin importPlugin,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
            // Check all different types
            if (givenElement is Dravitia.GAEB.GAEB90.GAEB.ContractRule contractRule)
            {
                // A contract rule becomes a non-buyer note text with its whole text as a single
                // long text and its order kept. It then goes through the same conversion and
                // emptiness check as a real note text, so a rule with blank text can yield null.
                var noteText = new Dravitia.GAEB.GAEB90.GAEB.NoteText
                {
                    IsBuyerText = false,
                    LongTexts = new List<LongText> {
                        new LongText
                        {
                            Text = contractRule.Text
                        }
                    },
                    Order = contractRule.Order
                };
                return new GetNoteText(noteText).Get(importPlugin);
            }
            if (givenElement is Batch)
            {
                // Batches are handled separately, so they are just ignored here
                return null;
            }
            if (givenElement is BatchGroup)
            {
                // Batch Groups are handled separately, i.e. they are not converted
                // and the returned object is just ignored
                return null;
            }
            if (givenElement is Dravitia.GAEB.GAEB90.GAEB.ExecutionDescription execDescr)
            {
                return GetExecutionDescription.Get(execDescr, importPlugin);
            }
            if (givenElement is Dravitia.GAEB.GAEB90.GAEB.NoteText givenNoteText)
            {
                return new GetNoteText(givenNoteText).Get(importPlugin);
            }
            if (givenElement is Position givenPosition)
            {
                // Positions get the group-identifier map for position ids and the item-number map
                // shared across the service specification, plus the batch identifier used as the
                // item number prefix.
                return GetPosition.Get(givenPosition,
                    gaeb90File,
                    parentProject,
                    batchIdentifier,
                    basePositionIdsByGroupIdentifier,
                    finalizer,
                    basePositionIdsByPositionItemNumber,
                    importOptions,
                    hierarchyLevel,
                    importPlugin);
            }
            if (givenElement is ServiceSpecGroup givenServiceSpecGroup)
            {
                // Groups get the group-id map instead of the position one, plus the service
                // specification and hierarchy level, so their own children can be converted
                // further down.
                var converter = new GetServiceSpecificationGroup(givenServiceSpecGroup,
                    gaeb90File,
                    parentProject,
                    serviceSpecification,
                    baseGroupIdsByGroupIdentifier,
                    basePositionIdsByPositionItemNumber,
                    batchIdentifier,
                    finalizer,
                    importOptions,
                    hierarchyLevel);
                return converter.Get(importPlugin);
            }
            // Reached only when the element matches none of the types checked above.
            throw new NotImplementedException("Unknown element encountered.");
        }
    }
}
