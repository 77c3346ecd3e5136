/*
 * Builds a GAEB XML 3.3 item list by sending each input element to a converter chosen by its
 * runtime type. A position becomes a markup item when the element cache reports that it
 * complements other positions, and a regular item otherwise. A note text becomes a remark, and an
 * execution description becomes a performance description. A converter result of null is skipped,
 * and the Items list is created only when the first result arrives. Output keeps the input order,
 * and the method returns null instead of an empty list.
 */
using System;
using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetItemList
    {
        /// <summary>
        /// Requires non-null input, servSpec and elementCacheHelper and a non-negative
        /// itemNumberLevel; exportPlugin may stay null. For example, input [complementing position,
        /// note, plain position] yields Items [tgMarkupItem, remark, tgItem], provided each
        /// converter returns a value.
        /// </summary>
        public static Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgItemlist Get(IEnumerable<IElement> input, ServiceSpecification servSpec, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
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

            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            // Defaulting here means every converter below receives the same non-null options
            // object, and none of them has to repeat the null handling.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgItemlist();
            foreach (var element in input)
            {
                switch (element)
                {
                    // Both branches read the same Position. Whether it complements others decides
                    // only the GAEB element type it is written as.
                    case Position position:
                    {
                        // Item or MarkupItem is the same, just depends on how it should be mapped to GAEB XML
                        if (elementCacheHelper.PositionComplementsOthers(position))
                        {
                            var returnItem = GetMarkupItem.Get(position, servSpec, itemNumberLevel, elementCacheHelper,
                                exportPlugin, gaebExportOptions);
                            if (returnItem == null)
                            {
                                // Inside the switch, continue moves to the next element of the
                                // foreach, so a null result is never added and no break is
                                // reached.
                                continue;
                            }

                            if (returnObject.Items == null)
                            {
                                returnObject.Items = new List<object>();
                            }

                            returnObject.Items.Add(returnItem);
                        }
                        else
                        {
                            var returnItem =
                                GetItem.Get(position, itemNumberLevel, servSpec, elementCacheHelper, exportPlugin, gaebExportOptions);
                            if (returnItem == null)
                            {
                                continue;
                            }

                            if (returnObject.Items == null)
                            {
                                returnObject.Items = new List<object>();
                            }

                            returnObject.Items.Add(returnItem);
                        }

                        break;
                    }
                    // Remarks get the options before the plugin, which is the reverse of the
                    // argument order used by the other converters.
                    case NoteText note:
                    {
                        var returnItem = GetRemark.Get(note, gaebExportOptions, exportPlugin);
                        if (returnItem == null)
                        {
                            continue;
                        }

                        if (returnObject.Items == null)
                        {
                            returnObject.Items = new List<object>();
                        }

                        returnObject.Items.Add(returnItem);
                        break;
                    }
                    case ExecutionDescription executionDescription:
                    {
                        var returnItem = GetPerfDescr.Get(executionDescription, exportPlugin, gaebExportOptions);
                        if (returnItem == null)
                        {
                            continue;
                        }

                        if (returnObject.Items == null)
                        {
                            returnObject.Items = new List<object>();
                        }

                        returnObject.Items.Add(returnItem);
                        break;
                    }
                    // Any element type other than the three handled cases aborts the whole
                    // conversion, and results already collected are discarded. Callers must filter
                    // the input first.
                    default:
                        throw new ArgumentException(@"Invalid element given in argument.");
                }
            }

            // When nothing was converted, returning null lets the caller omit the item list
            // element entirely.
            if (returnObject.Items == null || returnObject.Items.Count == 0)
            {
                return null;
            }

            return returnObject;
        }
    }
}
