/*
 * Converts the elements of a service specification into GAEB90 file elements, in order. A caller
 * can skip the first and/or last element, and when descriptions are excluded, note texts and
 * execution descriptions that carry no text additions are dropped. Each remaining element goes to
 * its type's converter, with the text addition counter passed by ref through every call, so
 * numbering runs on across siblings and nested groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90.GAEB;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetElements
    {
        public static IEnumerable<GAEB90_File_Element> Get(Contents.ServiceSpecification servSpec,
            ref int textAdditionMarker,
            bool isTopLevel,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            bool skipFirstElement = false,
            bool skipLastElement = false,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            // With 5 elements and both skips set, one element is skipped and 3 are taken. With 1
            // element and both skips set, takeCount is -1, and Take then yields nothing.
            var skipCount = skipFirstElement ? 1 : 0;
            var takeCount = servSpec.Elements.Count - skipCount - (skipLastElement ? 1 : 0);
            var result = new List<GAEB90_File_Element>();
            foreach (var element in servSpec.Elements.Skip(skipCount).Take(takeCount))
            {
                if (!gaebExportOptions.IncludeDescription)
                {
                    //  NoteText and LongDescriptions can be omitted
                    if (element is Contents.ServiceSpecificationContents.NoteText nt
                        && nt.AdditionType == Contents.ServiceSpecificationContents.AdditionType.None)
                    {
                        continue;
                    }

                    // ExecutionDescriptions that only contain NoteTexts and LongDescriptions can be omitted
                    if (element is Contents.ServiceSpecificationContents.ExecutionDescription ed
                        && ed.Blocks.All(block => block.AdditionType == Contents.ServiceSpecificationContents.AdditionType.None))
                    {
                        continue;
                    }
                }

                result.Add(GetSingleElement(element, servSpec, ref textAdditionMarker, isTopLevel, elementCacheHelper, exportPlugin, gaebExportOptions));
            }
            return result;
        }

        /// <summary>
        /// Picks the converter for the runtime type of inputElement. The base specification is
        /// passed along for lookups and for its exchange phase.
        /// </summary>
        public static GAEB90_File_Element GetSingleElement(IElement inputElement,
            Contents.ServiceSpecification baseServSpec,
            ref int textAdditionMarker,
            bool isTopLevel,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            switch (inputElement)
            {
                case Contents.ServiceSpecificationContents.Position pos:
                    return GetPosition.Get(pos, baseServSpec, ref textAdditionMarker, elementCacheHelper, exportPlugin, gaebExportOptions);
                case Contents.ServiceSpecificationContents.ServiceSpecificationGroup servSpecGroup:
                    // Groups that are considered lots are getting converted to batches
                    if (servSpecGroup.IsLot && isTopLevel)
                    {
                        return GetBatch.Get(servSpecGroup, baseServSpec, ref textAdditionMarker, elementCacheHelper, exportPlugin, gaebExportOptions);
                    }
                    return GetServiceSpecificationGroup.Get(servSpecGroup, baseServSpec, ref textAdditionMarker, elementCacheHelper, exportPlugin, gaebExportOptions);
                case Contents.ServiceSpecificationContents.NoteText noteText:
                    // The offer flag comes from the base specification's phase and controls the
                    // long-text filtering in GetDescription.
                    return GetNoteText.Get(noteText, gaebExportOptions, ref textAdditionMarker, baseServSpec.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest, exportPlugin);
                case Contents.ServiceSpecificationContents.ExecutionDescription exDesc:
                    return GetExecutionDescription.Get(exDesc, exportPlugin);
                default:
                    // Any other element type stops the export with NotSupportedException.
                    throw new NotSupportedException("Element type is not supported in this version of the converter.");
            }
        }
    }
}
