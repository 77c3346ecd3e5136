/*
 * Dispatches a GAEB 2000 element to the converter for its runtime type and returns the converted
 * IElement. Execution descriptions and note texts need only the image converter; service groups
 * get the group-ID lookup and hierarchy level, and positions get the position-ID lookup. Lot
 * groups yield null, so callers must handle a null result, and any other type throws
 * NotImplementedException.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    internal static class GetElement
    {
        public static IElement Get(
            GAEB_Element_Root givenElement,
            Project parentProject,
            Finalizer givenFinalizer,
            ElementContainerBase elementContainer,
            Contents.ServiceSpecification givenServiceSpecification,
            Dictionary<decimal, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<decimal, Guid> baseGroupIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GaebImportConverterOptions importOptions,
            IConverterPlugin importPlugin,
            int hierarchyLevel = 0)
        {
            var executionDesc = givenElement as AusfBeschr_Element;
            if (executionDesc != null)
            {
                // When importOptions is null no image converter is passed, matching the
                // converter's optional null parameter.
                return new GetExecutionDescription(executionDesc, importOptions?.ImageConverter).Get(importPlugin);
            }

            var noteText = givenElement as Hinweis_Element;
            if (noteText != null)
            {
                return new GetNoteText(noteText, importOptions?.ImageConverter).Get(importPlugin);
            }

            var lotGroup = givenElement as LosGr_Element;
            if (lotGroup != null)
            {
                #region Lot Groups are not handled at the moment

                // Returning null drops the lot group and everything inside it from the converted
                // result.
                return null;

                #endregion
            }

            var serviceGroup = givenElement as LVBereich_Element;
            if (serviceGroup != null)
            {
                // The hierarchy level is passed on so nested groups can be placed at the right
                // depth.
                return new GetServiceSpecificationGroup(
                    parentProject,
                    serviceGroup,
                    givenFinalizer,
                    elementContainer,
                    givenServiceSpecification,
                    baseGroupIdsByGroupIdentifier,
                    importOptions,
                    hierarchyLevel,
                    importOptions?.ImageConverter)
                    .Get(importPlugin);
            }

            var position = givenElement as Position_Element;
            if (position != null)
            {
                return new GetPosition(
                    parentProject,
                    position,
                    givenFinalizer,
                    basePositionIdsByGroupIdentifier,
                    repetitionPositionHelper,
                    importOptions,
                    hierarchyLevel)
                    .Get(importPlugin);
            }

            var alternativePosition = givenElement as ZuschlPosition_Element;
            if (alternativePosition != null)
            {
                // This GetPosition overload takes no repetition helper, so repetition positions
                // are tracked only for Position_Element.
                return new GetPosition(
                    parentProject,
                    alternativePosition,
                    givenFinalizer,
                    basePositionIdsByGroupIdentifier,
                    importOptions,
                    hierarchyLevel)
                    .Get(importPlugin);
            }

            // Reached for any element type not matched above, including a null element, since
            // every as-cast then yields null.
            throw new NotImplementedException("Unsupported element encountered.");
        }
    }
}
