/*
 * Converts a sequence of specification elements into one GAEB XML item list, choosing a converter
 * by each element's runtime type. Positions that complement others become markup items through
 * GetMarkupItem, other positions become items through GetItem, note texts become remarks and
 * execution descriptions become performance descriptions. Any converter may return null, and that
 * element is then skipped rather than added. The result list is created only when the first
 * converted element arrives, and an input with nothing convertible yields null instead of an empty
 * list.
 */
using System;
using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetItemList
    {
        /// <summary>
        /// itemNumberLevel must be zero or more. A null options object is replaced by defaults, so
        /// every child converter receives the same non-null instance.
        /// </summary>
        public static tgItemlist Get(IEnumerable<IElement> input, ServiceSpecification servSpec, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null) throw new ArgumentNullException(nameof(input));
            if (servSpec == null) throw new ArgumentNullException(nameof(servSpec));
            if (elementCacheHelper == null) throw new ArgumentNullException(nameof(elementCacheHelper));
            if (itemNumberLevel < 0) throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new tgItemlist();

            foreach (var positionElement in input)
            {
                switch (positionElement)
                {
                    case Position position:
                        {
                            // The element cache decides whether this position complements others,
                            // and that decision selects the markup item shape over the plain item
                            // shape.
                            if (elementCacheHelper.PositionComplementsOthers(position))
                            {
                                var markupItem = GetMarkupItem.Get(position, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                                if (markupItem == null)
                                {
                                    // continue leaves the switch and moves straight to the next
                                    // input element, so a null result adds nothing.
                                    continue;
                                }
                                returnObject.Items ??= new List<object>();
                                returnObject.Items.Add(markupItem);
                            }
                            else
                            {
                                var singlePosition = GetItem.Get(position, itemNumberLevel, servSpec, elementCacheHelper, exportPlugin, gaebExportOptions);
                                if (singlePosition == null)
                                {
                                    continue;
                                }
                                returnObject.Items ??= new List<object>();
                                returnObject.Items.Add(singlePosition);
                            }

                            break;
                        }
                    case NoteText noteText:
                        {
                            // Remarks are converted without export options; only the plugin is
                            // passed on.
                            var remark = GetRemark.Get(noteText, exportPlugin, null);
                            if (remark == null)
                            {
                                continue;
                            }
                            returnObject.Items ??= new List<object>();
                            returnObject.Items.Add(remark);

                            break;
                        }
                    case ExecutionDescription executionDescription:
                        {
                            var executionDescriptionConverted = GetPerfDescr.Get(executionDescription, exportPlugin, gaebExportOptions);
                            if (executionDescriptionConverted == null)
                            {
                                continue;
                            }
                            returnObject.Items ??= new List<object>();
                            returnObject.Items.Add(executionDescriptionConverted);

                            break;
                        }
                    default:
                        {
                            // Any element type other than the three above aborts the whole
                            // conversion, so no partial list is returned.
                            throw new ArgumentException("Invalid element given in argument.");
                        }
                }
            }

            // Returning null for an empty list lets callers leave the element out entirely.
            if (returnObject.Items == null || returnObject.Items.Count == 0)
            {
                return null;
            }

            return returnObject;
        }
    }
}
