/*
 * Builds the GAEB XML v3.3 BoQ body for one level of a service specification by walking its
 * elements in input order. Positions, and note texts and execution descriptions when descriptions
 * are included, are collected into a pending batch. When a group appears, that batch is first
 * flushed through GetItemList. The group is then converted by GetBoQCtgy, which calls back here
 * for the group's children one level deeper. The local flush function shares the batch and the
 * result list with the loop, so item lists and categories keep the input order.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetBoQBody
    {
        public static tgBoQBody Get(IEnumerable<IElement> elements, ServiceSpecification servSpec, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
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

            // Callers may omit the options; the defaults are then passed on to every nested call.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var result = new tgBoQBody();

            // Collects the run of non-group elements since the last group, so that they become one
            // item list at that point in the output.
            var itemsClientBatch = new List<IElement>();

            foreach (var item in elements)
            {
                switch (item)
                {
                    case Position position:
                        {
                            itemsClientBatch.Add(position);
                            break;
                        }
                    case NoteText noteText:
                        {
                            // Add notetexts, but not the GAEB opening and closing description for the top-most service specification
                            if (gaebExportOptions.IncludeDescription && !(itemNumberLevel == 0 && (noteText.IsClosingText || noteText.IsOpeningText)))
                            {
                                itemsClientBatch.Add(noteText);
                            }
                            break;
                        }
                    case ExecutionDescription execDescription:
                        {
                            if (gaebExportOptions.IncludeDescription)
                            {
                                itemsClientBatch.Add(execDescription);
                            }
                            break;
                        }
                    default:
                        {
                            // The pending items are flushed before the group is converted, so that
                            // elements preceding a group stay before its category in the body.
                            AddItemListIfItemsExist();

                            // Any element that is not a position, note text, execution description
                            // or group stops the export with an exception.
                            if (!(item is ServiceSpecificationGroup group))
                            {
                                throw new NotImplementedException();
                            }

                            var boqCtgy = GetBoQCtgy.Get(group, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                            // A null category is skipped, and the items list is only created once
                            // there is something to add.
                            if (boqCtgy != null)
                            {
                                result.Items = result.Items ?? new List<object>();
                                result.Items.Add(boqCtgy);
                            }
                        }
                        break;
                }
            }

            // Elements after the last group, or a level with no groups at all, are written here.
            AddItemListIfItemsExist();

            // Returns null instead of an empty body when no items were added.
            if (!result.ShouldSerializeItems())
            {
                return null;
            }

            return result;

            // Reads and clears itemsClientBatch and appends to result, both captured from the
            // enclosing method.
            void AddItemListIfItemsExist()
            {
                if (itemsClientBatch.Count > 0)
                {
                    var itemList = GetItemList.Get(itemsClientBatch, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                    if (itemList != null)
                    {
                        result.Items = result.Items ?? new List<object>();
                        // If the batch contains positions, the whole item list is added.
                        // If it contains only texts but no positions, the texts are added
                        // directly to the body instead of wrapping them in an item list
                        if (itemsClientBatch.OfType<Position>().Any())
                        {
                            result.Items.Add(itemList);
                        }
                        else
                        {
                            result.Items.AddRange(itemList.Items);
                        }
                    }
                    // The batch is cleared even when GetItemList returned null, so that those
                    // elements are not sent again with the next batch.
                    itemsClientBatch.Clear();
                }
            }
        }
    }
}
