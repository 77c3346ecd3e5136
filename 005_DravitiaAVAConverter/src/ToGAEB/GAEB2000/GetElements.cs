/*
 * Converts the children of a service-specification container into GAEB 2000 elements, grouped by
 * kind: positions, complementing positions, groups, notes and execution descriptions. Each element
 * is passed to the matching builder, which receives the next value of the shared `startingOrder`.
 * Because that counter is passed by `ref`, numbering continues across recursive calls and back in
 * the caller. `elementCacheHelper` decides whether a position complements others.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetElements
    {
        /// <summary>
        /// The three leading references must not be null. Missing export options are replaced with
        /// defaults, while the plugin and image converter may stay null.
        /// </summary>
        public static ElementsRefObject Get(ServiceSpecification servSpec,
            ElementContainerBase container,
            ref int startingOrder,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null,
            IRtfImageConverter imageConverter = null)
        {
            var result = new ElementsRefObject();
            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container));
            }
            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            // The order value is consumed as soon as a builder is called, even if the builder
            // returns null. Elements skipped before the call consume none. Example: a skipped note
            // between positions at 4 and 5 leaves no gap, but a position whose builder returns
            // null does leave one.
            foreach (var elem in container.Elements)
            {
                switch (elem)
                {
                    case Position position:
                        // Complementing positions go to a separate list and use a builder that
                        // also receives the service specification.
                        if (elementCacheHelper.PositionComplementsOthers(position))
                        {
                            var complementPos = GetZuschlPosition.Get(servSpec, position, startingOrder++, elementCacheHelper, exportPlugin, gaebExportOptions, imageConverter);
                            if (complementPos == null)
                            {
                                continue;
                            }
                            result.ZuschlPosition.Add(complementPos);
                        }
                        else
                        {
                            var pos = GetPosition.Get(position, startingOrder++, servSpec, elementCacheHelper, exportPlugin, gaebExportOptions, imageConverter);
                            if (pos == null)
                            {
                                continue;
                            }
                            result.Position.Add(pos);
                        }
                        break;
                    case ServiceSpecificationGroup group:
                        var lvGroup = GetLVBereich.Get(servSpec, group, startingOrder++, elementCacheHelper, exportPlugin, gaebExportOptions, imageConverter);
                        if (lvGroup == null)
                        {
                            continue;
                        }
                        result.LvBereich.Add(lvGroup);
                        break;
                    // Notes without additions are dropped when descriptions are excluded. Opening
                    // and closing notes are always dropped when the container is the specification
                    // itself, not a group.
                    case NoteText noteText:
                        // Skip texts without additions if no description should be exported
                        if ((!gaebExportOptions.IncludeDescription && noteText.AdditionType == AdditionType.None)
                            // Skip if closing/opening texts are on the root level - GAEB doesn't support those there
                            || ((noteText.IsClosingText || noteText.IsOpeningText)
                            && container is ServiceSpecification))
                        {
                            continue;
                        }
                        var noteTextElement = GetHinweis.Get(noteText, startingOrder++, exportPlugin, imageConverter);
                        if (noteTextElement == null)
                        {
                            continue;
                        }
                        result.Hinweis.Add(noteTextElement);
                        break;
                    case ExecutionDescription executionDescription:
                        // If we don't export descriptions and no block contains additions,
                        // skip it
                        if (!gaebExportOptions.IncludeDescription
                            && executionDescription.Blocks.All(block => block.AdditionType == AdditionType.None))
                        {
                            continue;
                        }
                        var execDescrElem = GetAusfBeschr.Get(executionDescription, startingOrder++, exportPlugin, imageConverter);
                        if (execDescrElem == null)
                        {
                            continue;
                        }
                        result.AusfBeschr.Add(execDescrElem);
                        break;
                    // Any element type not listed above stops the whole export.
                    default:
                        throw new NotSupportedException("The current element type is not supported in this version of the converter.");
                }
            }

            return result;
        }
    }
}
