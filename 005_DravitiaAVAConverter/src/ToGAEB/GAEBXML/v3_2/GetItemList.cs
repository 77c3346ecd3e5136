/*
 * Converts a sequence of service-specification elements into a GAEB XML 3.2 item list and keeps
 * the input order. Each element is sent by its runtime type to a per-type converter. The cache
 * helper splits positions into markup items, when they complement other positions, and ordinary
 * items. A converter that returns null adds nothing, and a list with no entries is returned as
 * null.
 */
using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetItemList
    {
        /// <summary>
        /// The arguments are checked before any element is read. Null options are replaced by
        /// defaults, so the converters below never receive null options. exportPlugin may stay null
        /// and is passed on as given.
        /// </summary>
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

            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new tgItemlist();

            foreach (var element in input)
            {
                switch (element)
                {
                    case Position p:
                        if (elementCacheHelper.PositionComplementsOthers(p))
                        {
                            var resultMarkupItem = GetMarkupItem.Get(p, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                            if (resultMarkupItem == null)
                            {
                                // continue moves on to the next element without adding anything,
                                // so a null from a converter drops only that one element.
                                continue;
                            }

                            // Items is created the first time a conversion succeeds and stays null
                            // while nothing has been added.
                            returnObject.Items = returnObject.Items ?? new List<object>();
                            returnObject.Items.Add(resultMarkupItem);
                        }
                        else
                        {
                            var resultItem = GetItem.Get(p, itemNumberLevel, servSpec, elementCacheHelper, exportPlugin, gaebExportOptions);
                            if (resultItem == null)
                            {
                                continue;
                            }

                            returnObject.Items = returnObject.Items ?? new List<object>();
                            returnObject.Items.Add(resultItem);
                        }
                        break;
                    case NoteText note:
                        var resultRemark = GetRemark.Get(note, gaebExportOptions, exportPlugin);
                        if (resultRemark == null)
                        {
                            continue;
                        }
                        returnObject.Items = returnObject.Items ?? new List<object>();
                        returnObject.Items.Add(resultRemark);
                        break;
                    case ExecutionDescription executionDescription:
                        var resultPerfDescr = GetPerfDescr.Get(executionDescription, exportPlugin, gaebExportOptions);
                        if (resultPerfDescr == null)
                        {
                            continue;
                        }
                        returnObject.Items = returnObject.Items ?? new List<object>();
                        returnObject.Items.Add(resultPerfDescr);
                        break;
                    default:
                        // Any other element type aborts the whole conversion, and the items
                        // already built are discarded.
                        throw new ArgumentException("Invalid element given in argument.");
                }
            }

            // Returns null both for empty input and when every element converted to null, so
            // callers can leave the list out.
            return returnObject.Items?.Count > 0 ? returnObject : null;
        }
    }
}
