/*
 * Converts a sequence of service specification elements into a GAEB XML BoQ body and keeps their
 * order. Consecutive positions, note texts and execution descriptions are buffered into one run.
 * When a group arrives, the run is first turned into an item list by GetItemList.Get, and then the
 * group is converted by GetBoQCtgy.Get, which calls back here for its own children with a deeper
 * itemNumberLevel. Any run left after the last element is flushed the same way, and a body with
 * nothing to serialize is returned as null.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetBoQBody
    {
        /// <summary>
        /// itemNumberLevel is the item number tier of these elements, starting at 0 at the top. It
        /// must not be negative, and GetBoQCtgy raises it for each nested group.
        /// </summary>
        public static tgBoQBody Get(IEnumerable<IElement> elements, ServiceSpecification servSpec, int itemNumberLevel,
            ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }
            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }
            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }
            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }
            // Missing options fall back to defaults, and this same object is passed down to item
            // lists and groups so that all of them read the same settings.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var returnObject = new tgBoQBody();
            // Buffer for the current run of non-group elements; it is reused and cleared after
            // each flush.
            var collectedPositions = new List<IElement>();
            foreach (var element in elements)
            {
                if (element is Position position)
                {
                    collectedPositions.Add(position);
                }
                else if (element is NoteText noteText)
                {
                    if (!gaebExportOptions.IncludeDescription 
                        || (itemNumberLevel == 0 && (noteText.IsClosingText || noteText.IsOpeningText)))
                    {
                        // Skip the opening/closing text on level 0, since it might be the overall catalog intro
                        continue;
                    }
                    collectedPositions.Add(noteText);
                }
                else if (element is ExecutionDescription exDescr)
                {
                    if (!gaebExportOptions.IncludeDescription)
                    {
                        continue;
                    }
                    collectedPositions.Add(exDescr);
                }
                else
                {
                    // The run must be flushed before the group is added so the output keeps input
                    // order: P1, P2, G, P3 yields item list (P1, P2), then group G, then item list
                    // (P3).
                    if (collectedPositions.Count > 0)
                    {
                        var currentItemList = GetItemList.Get(collectedPositions, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);

                        // We also need to handle the case when there's no item number schema defined
                        // and no item groups at all, but then this is ignored and will not be the case anymore
                        if (currentItemList != null)
                        {
                            if (returnObject.Items == null)
                            {
                                returnObject.Items = new List<object>();
                            }
                            // A run with at least one Position is added as a single item list. A
                            // run of only note texts or execution descriptions has its entries
                            // added directly into the body, without an item list wrapper.
                            if (collectedPositions.OfType<Position>().Any())
                            {
                                returnObject.Items.Add(currentItemList);
                            }
                            else
                            {
                                returnObject.Items.AddRange(currentItemList.Items);
                            }
                        }
                        collectedPositions.Clear();
                    }

                    if (element is ServiceSpecificationGroup group)
                    {
                        var currentGroupElement = GetBoQCtgy.Get(group, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                        if (currentGroupElement != null)
                        {
                            if (returnObject.Items == null)
                            {
                                returnObject.Items = new List<object>();
                            }
                            returnObject.Items.Add(currentGroupElement);
                        }
                    }
                    else
                    {
                        // Elements that are not positions, note texts, execution descriptions or
                        // groups stop the export with NotImplementedException.
                        throw new NotImplementedException();
                    }
                }
            }

            // Elements after the last group, or in a sequence without groups, are written only by
            // this final flush.
            if (collectedPositions.Count > 0)
            {
                var currentItemList = GetItemList.Get(collectedPositions, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                if (currentItemList != null)
                {
                    // We also need to handle the case when there's no item number schema defined
                    // and no item groups at all, but then this is ignored and will not be the case anymore
                    if (returnObject.Items == null)
                    {
                        returnObject.Items = new List<object>();
                    }
                    if (collectedPositions.OfType<Position>().Any())
                    {
                        returnObject.Items.Add(currentItemList);
                    }
                    else
                    {
                        returnObject.Items.AddRange(currentItemList.Items);
                    }
                }
            }
            // When no entries were added, null is returned instead of an empty body, so the
            // calling group gets no BoQBody.
            if (!returnObject.ShouldSerializeItems())
            {
                return null;
            }
            return returnObject;
        }
    }
}
