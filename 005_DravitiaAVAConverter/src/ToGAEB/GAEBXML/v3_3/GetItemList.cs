/*
 * Builds one GAEB XML item list from a sequence of service-specification elements by sending each
 * element, according to its runtime type, to a converter. Positions that complement other
 * positions go to GetMarkupItem, all other positions go to GetItem, note texts go to GetRemark and
 * execution descriptions go to GetPerfDescr. Every converter receives the same
 * ServiceSpecification, item-number level, ElementCacheHelper, plugin and options, so the cache
 * helper must already describe the whole specification. Results keep their input order, null
 * results are dropped, and a list that ends up empty is returned as null rather than as an empty
 * element.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// Stateless; each call builds and returns its own tgItemlist, so calls for different levels or
    /// sub-lists do not affect one another.
    /// </summary>
    internal static class GetItemList
    {
        /// <summary>
        /// Returns a new <see cref="tgItemlist"/> for a GAEB XML item list
        /// </summary>
        /// <param name="input"></param>
        /// <param name="servSpec"></param>
        /// <param name="itemNumberLevel">
        /// The GAEB XML format allows for a self-defined hierarchy level of items.
        /// This specifies the depth of the current item list, starting with 0 for the lowest
        /// level, and rising for parent levels that only consist of item lists and no items
        /// </param>
        /// <param name="elementCacheHelper"></param>
        /// <param name="exportPlugin"></param>
        /// <param name="gaebExportOptions"></param>
        /// <returns></returns>
        public static tgItemlist Get(IEnumerable<IElement> input, ServiceSpecification servSpec, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            // Level 0 is the lowest item-number level. The value is passed unchanged to GetItem
            // and GetMarkupItem, which use it to build the item number part.
            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            // Missing options are replaced once here, so every converter called in the loop gets
            // the same non-null instance.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var output = new tgItemlist();
            // The Items list is created lazily on the first non-null result. It therefore stays
            // null when no element produces output.
            foreach (var element in input)
            {
                switch (element)
                {
                    case Position pos:
                        // The cache decides whether this position complements others. Such a
                        // position is written as a markup item instead of a normal item, and the
                        // continue skips the regular item path for it.
                        if (elementCacheHelper.PositionComplementsOthers(pos))
                        {
                            var markupItem = GetMarkupItem.Get(pos, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                            // A converter may return null when it has nothing to write. That
                            // element is then left out without an error.
                            if (markupItem != null)
                            {
                                if (output.Items == null)
                                {
                                    output.Items = new List<object>();
                                }
                                output.Items.Add(markupItem);
                            }

                            continue;
                        }

                        var item = GetItem.Get(pos, itemNumberLevel, servSpec, elementCacheHelper, exportPlugin, gaebExportOptions);
                        if (item != null)
                        {
                            if (output.Items == null)
                            {
                                output.Items = new List<object>();
                            }
                            output.Items.Add(item);
                        }
                        break;
                    case NoteText noteText:
                        var noteTextOutput = GetRemark.Get(noteText, gaebExportOptions, exportPlugin);
                        if (noteTextOutput != null)
                        {
                            if (output.Items == null)
                            {
                                output.Items = new List<object>();
                            }
                            output.Items.Add(noteTextOutput);
                        }
                        break;
                    case ExecutionDescription execDesc:
                        var execDescOutput = GetPerfDescr.Get(execDesc, exportPlugin, gaebExportOptions);
                        if (execDescOutput != null)
                        {
                            if (output.Items == null)
                            {
                                output.Items = new List<object>();
                            }
                            output.Items.Add(execDescOutput);
                        }
                        break;
                    default:
                        // Any other element type aborts the whole list with an exception instead
                        // of being skipped.
                        throw new ArgumentException("Invalid element given in argument.");
                }
            }

            // Count is null when nothing was added, and a lifted comparison with null is false. An
            // empty or fully filtered input therefore yields null.
            return output.Items?.Count > 0
                ? output
                : null;
        }
    }
}
