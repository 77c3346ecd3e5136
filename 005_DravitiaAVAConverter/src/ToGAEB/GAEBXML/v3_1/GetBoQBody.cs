using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1 {
    /// <summary>
    /// Returns the GAEB boq body, the main body that contains all positions and further groups
    /// </summary>
    internal static class GetBoQBody {

        /// <summary>
        /// Splits the elements into runs: consecutive positions, note texts and execution
        /// descriptions are gathered into one item list, and every group closes the current run and
        /// becomes its own category. Document order is kept. Returns null when nothing was written.
        /// </summary>
        public static tgBoQBody Get(IEnumerable<IElement> elements, Contents.ServiceSpecification servSpec, Int32 itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null) {

            if (elements == null) {
                throw new ArgumentNullException(nameof(elements));
            }
            if (servSpec == null) {
                throw new ArgumentNullException(nameof(servSpec));
            }
            if (itemNumberLevel < 0) {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            if (elementCacheHelper == null) {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            if (gaebExportOptions == null) {
                gaebExportOptions = new GAEBExportOptions();
            }

            tgBoQBody returnObject = new tgBoQBody();
            List<IElement> positions = new List<IElement>();
            foreach (IElement currentElement in elements) {
                if (currentElement is Position position) {
                    positions.Add(position);
                } else if (currentElement is NoteText noteText) {
                    // Don't add opening and closing here - must be on the top of the groups
                    if (gaebExportOptions.IncludeDescription && (itemNumberLevel > 0 || (!noteText.IsClosingText && !noteText.IsOpeningText))) {
                        positions.Add(noteText);
                    }
                } else if (currentElement is ExecutionDescription executionDescription) {
                    if (gaebExportOptions.IncludeDescription) {
                        positions.Add(executionDescription);
                    }
                } else {
                    // Flush the pending run before the group so that items and categories keep the
                    // order they had in the input.
                    if (positions.Count > 0) {
                        tgItemlist itemlist = GetItemList.Get(positions, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                        if (itemlist != null) {
                            // This is required while there may be Item texts that aren't connected to a position (e.g. if both versions of GAEB output are generated)
                            if (returnObject.Items == null) { returnObject.Items = new List<Object>(); }
                            // A run without any Position is not wrapped in an item list. Its items
                            // go straight into the body.
                            if (positions.OfType<Position>().Any()) {
                                returnObject.Items.Add(itemlist);
                            } else {
                                returnObject.Items.AddRange(itemlist.Items);
                            }
                        }
                        // Clearing here keeps one run from being written twice and leaves the tail
                        // check below for items that follow the last group.
                        positions.Clear();
                    }
                    if (currentElement is ServiceSpecificationGroup group) {
                        tgBoQCtgy tgBoQCtgy = GetBoQCtgy.Get(group, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                        if (tgBoQCtgy != null) {
                            // This is required while there may be Item texts that aren't connected to a position (e.g. if both versions of GAEB output are generated)
                            if (returnObject.Items == null) { returnObject.Items = new List<Object>(); }
                            returnObject.Items.Add(tgBoQCtgy);
                        }
                    } else {
                        // Any element type other than position, note text, execution description
                        // or group stops the export.
                        throw new NotImplementedException();
                    }
                }
            }
            // Flushes the items that come after the last group, or all of them when there was no
            // group.
            if (positions.Count > 0) {
                tgItemlist itemlist = GetItemList.Get(positions, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
                if (itemlist != null) {
                    // This is required while there may be Item texts that aren't connected to a position (e.g. if both versions of GAEB output are generated)
                    if (returnObject.Items == null) { returnObject.Items = new List<Object>(); }
                    if (positions.OfType<Position>().Any()) {
                        returnObject.Items.Add(itemlist);
                    } else {
                        returnObject.Items.AddRange(itemlist.Items);
                    }
                }
            }

            // An empty body gives null, so callers can leave the BoQBody element out.
            if (!returnObject.ShouldSerializeItems()) {
                return null;
            }

            return returnObject;
        }
    }
}
