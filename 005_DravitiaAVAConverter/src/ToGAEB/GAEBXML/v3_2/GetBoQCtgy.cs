/*
 * Converts one service specification group into a GAEB XML v3.2 BoQ category element (tgBoQCtgy)
 * and recurses into the group's children through GetBoQBody.Get, passing the item number level
 * plus one. Get validates its arguments and then fills the element in this order: status, addendum
 * data, ID, label text, the RNoPart number segment, body, totals, classification and catalogue
 * assignments. The plugin's HandleGroupStart sees the empty element and HandleGroupEnd sees the
 * finished one. The ElementCacheHelper is shared through the whole recursion and answers base
 * group questions and whether any prices exist. SetBasicAlternativeGroupForGroup runs only when
 * classification output is enabled.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetBoQCtgy
    {
        /// <summary>
        /// An itemNumberLevel of 0 means the level is derived from the group's own identifiers
        /// below, and the derived value then also drives the child level passed to GetBoQBody. Null
        /// input, servSpec or cache throw, as does a negative level, while the plugin and options
        /// may be null.
        /// </summary>
        public static tgBoQCtgy Get(
            ServiceSpecificationGroup input, 
            Contents.ServiceSpecification servSpec, 
            int itemNumberLevel, 
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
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
            // Defaulting here lets every option read below skip null checks, and the same options
            // object is handed down to the child body.
            gaebExportOptions ??= new GAEBExportOptions();

            var groupToReturn = new tgBoQCtgy();

            // Called before any property is set, so the plugin receives a blank element it may
            // prefill; later assignments can overwrite what it set.
            exportPlugin?.HandleGroupStart(input, groupToReturn);

            // Base group must always be serialized with status accepted/not accepted
            if (input.AlternativeTo != null || elementCacheHelper.IsBaseGroup(input.Id))
            {
                // For alternative or base groups, Commissioned maps to AltAccept and Removed to
                // BasReject; any other status leaves Accepted unset.
                if (input.ComissionStatus == ComissionStatus.Commissioned)
                {
                    groupToReturn.Accepted = tgAccepted.AltAccept;
                }
                else if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    groupToReturn.Accepted = tgAccepted.BasReject;
                }
            }
            else
            {
                // Doesn't apply to the default group
                if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    // Regular groups only ever get NotApplBoQ for Removed; other statuses write
                    // nothing here.
                    groupToReturn.NotApplBoQ = tgYesNo.Yes;
                }
            }
            if (!String.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                groupToReturn.CONo = input.AddendumNumber;
            }
            // Status Unknown is treated as "no status" and is not written even when present.
            if (input.AddendumStatus.HasValue && input.AddendumStatus != Contents.AddendumStatus.Unknown)
            {
                groupToReturn.COStatus = AddendumStatusConverter.ToGaebCOStatus(input.AddendumStatus.Value);
            }

            groupToReturn.ID = input.GetGaebXmlId();

            // With neither option on, no label is written. When output is forced and the short
            // text is blank, an empty tgMLText is still written so the element is present; with
            // IncludeDescription alone, a blank text writes nothing.
            if (gaebExportOptions.IncludeDescription || gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
            {
                if (!String.IsNullOrWhiteSpace(input.ShortText))
                {
                    groupToReturn.LblTx = new tgMLText
                    {
                        Items = new System.Collections.Generic.List<object>
                        {
                            new tgspan { Value = input.ShortText }
                        }
                    };
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
                {
                    groupToReturn.LblTx = new tgMLText();
                }
            }

            var rNoPartSet = false;
            if (itemNumberLevel == 0)
            {
                // The first ItemNumber which actually has an identifier is our level
                var actualItemNumberLevels = input.ItemNumber.Identifiers.TakeWhile(i => !String.IsNullOrWhiteSpace(i)).Count();
                if (actualItemNumberLevels > 1)
                {
                    // With 2 leading identifiers, the level becomes 1 and RNoPart becomes "0102",
                    // the identifiers joined with no separator. A single leading identifier falls
                    // through to the branch below.
                    itemNumberLevel = actualItemNumberLevels - 1;
                    var rNoPart = input.ItemNumber.Identifiers
                        .Take(actualItemNumberLevels)
                        .Aggregate((c, n) => c + n);

                    groupToReturn.RNoPart = rNoPart;
                    rNoPartSet = true;
                }
            }
            if (!rNoPartSet)
            {
                // Use the first identifier, not the current level
                // E.g. if first level of the groups parent is "1", and we're now at D-4,
                // then the actual identifier to use is "1" (first level), not "4" (matching current level in the tree)
                var currentRNoPart = input.ItemNumber.Identifiers
                    .Select((id, index) => new { id, index })
                    .LastOrDefault(e => !String.IsNullOrWhiteSpace(e.id));
                // Null when there are no identifiers or all of them are blank, which leaves
                // RNoPart unset for the fallback below.
                if (currentRNoPart != null)
                {
                    // Be sure to align numbers to D.2.4 and serialize them as 02.04 instead of 2.4
                    groupToReturn.RNoPart = currentRNoPart.id.ToGaebXmlRNoPart(currentRNoPart.index, input);
                }
            }

            if (String.IsNullOrWhiteSpace(groupToReturn.RNoPart))
            {
                // If the RNoPart hasn't been properly set above, we can still try again to create a valid RNoPart from the full item number
                // This happens if the item numbers weren't serialized in full (e.g. created manually with RNoPart = 01.02.03 but ItemNumber is only 01.02, without 03)
                if (!String.IsNullOrWhiteSpace(input.ItemNumber?.StringRepresentation)
                    && (input.ItemNumber?.ItemNumberSchema is null || !input.ItemNumber.ItemNumberSchema.Tiers.Any()))
                {
                    // We don't try to manually create valid item numbers if one has been properly created
                    var itemNumbers = input.ItemNumber.StringRepresentation
                        .Split('.')
                        .ToList();
                    // Splitting "01.02" gives ["01","02"], so level 1 yields "02", while level 2
                    // is out of range and RNoPart stays unset.
                    if (itemNumbers.Count > itemNumberLevel)
                    {
                        groupToReturn.RNoPart = itemNumbers[itemNumberLevel];
                    }
                }
            }

            // A group without elements gets no BoQBody at all rather than an empty one.
            if (input.Elements.Any())
            {
                groupToReturn.BoQBody = GetBoQBody.Get(input.Elements,
                    servSpec,
                    itemNumberLevel + 1,
                    elementCacheHelper,
                    exportPlugin,
                    gaebExportOptions);
            }

            // Both conditions must hold, and a null result from GetTotals leaves Totals unset.
            if (gaebExportOptions.IncludePrices
                && elementCacheHelper.HasSomeElementsWithPrices)
            {
                var groupPrices = GetTotals.Get(input);
                if (groupPrices != null)
                {
                    groupToReturn.Totals = groupPrices;
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                SetBasicAlternativeGroupForGroup(groupToReturn, elementCacheHelper, input);
            }

            if (input.CatalogueReferences.Any())
            {
                groupToReturn.CtlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                foreach (var catalogueReferences in input.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catalogueReferences.Catalogue != null)
                    {
                        // The GAEB XML ID takes precedence and the internal Id string is only the
                        // fallback; without a catalogue, CtlgID stays unset.
                        ctlgAssign.CtlgID = catalogueReferences.Catalogue.GaebXmlId ?? catalogueReferences.Catalogue.Id.ToString();
                    }

                    if (!String.IsNullOrWhiteSpace(catalogueReferences.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReferences.CatalogueReferenceKey;
                    }

                    groupToReturn.CtlgAssign.Add(ctlgAssign);
                }
            }

            // Runs last so the plugin sees every value written above and can still change it
            // before it is returned.
            exportPlugin?.HandleGroupEnd(input, groupToReturn);

            return groupToReturn;
        }

        /// <summary>
        /// Covers three cases: an alternative group numbered within the base group it replaces, a
        /// base group with serial number "0", and a regular group that copies its own identifiers
        /// when present.
        /// </summary>
        private static void SetBasicAlternativeGroupForGroup(tgBoQCtgy returnObject, ElementCacheHelper elementCacheHelper, ServiceSpecificationGroup input)
        {
            if (input.AlternativeTo.HasValue)
            {
                // Alternative sub group of alternative base group
                var baseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ALNBSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNBGroupNo = $"{baseGroupIndex:0}";
                }
            }
            else
            {
                if (elementCacheHelper.IsBaseGroup(input.Id))
                {
                    // Base group
                    var groupNumber = elementCacheHelper.GetBaseGroupIndex(input.Id);
                    returnObject.ALNBSerNo = "0";
                    // If the cache returns no index, interpolating null gives an empty string here
                    // rather than a number.
                    returnObject.ALNBGroupNo = $"{groupNumber:0}";
                }
                else
                {
                    // Regular group
                    if (input.AlternativeIdentifier != null)
                    {
                        returnObject.ALNBSerNo = $"{input.AlternativeIdentifier}";
                    }

                    if (input.AlternativeGroupIdentifier != null)
                    {
                        returnObject.ALNBGroupNo = $"{input.AlternativeGroupIdentifier}";
                    }
                }

            }
        }
    }
}
