using System;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Converter.Utilities.GAEBXML;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetBoQCtgy
    {
        /// <summary>
        /// Builds one category for a group, with label, acceptance state, addendum data, item
        /// number part, nested body, totals, alternative numbering and catalogue assignments. The
        /// plugin hooks wrap the whole build, so HandleGroupEnd sees the finished object.
        /// </summary>
        public static tgBoQCtgy Get(ServiceSpecificationGroup input, ServiceSpecification servSpec, int itemNumberLevel,
            ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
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
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var returnObject = new tgBoQCtgy();
            if (exportPlugin != null)
            {
                exportPlugin.HandleGroupStart(input, returnObject);
            }
            // For alternatives and base groups the status becomes Accepted: Commissioned gives
            // AltAccept, Removed gives BasReject, and any other status sets nothing.
            if (input.AlternativeTo != null ||
                elementCacheHelper.IsBaseGroup(input.Id))
            {
                // Ignore the comission status for alternative items, the GAEB format doesn't know that state
                // and users might have set their ComissionStatus to 'not considered', which should affect
                // the alternative items nevertheless
                if (input.ComissionStatus == ComissionStatus.Commissioned)
                {
                    returnObject.Accepted = tgAccepted.AltAccept;
                }
                else if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    returnObject.Accepted = tgAccepted.BasReject;
                }
            }
            else
            {
                // Add informational tag whether this group should be considered at all,
                // when exporting a leistungsverzeichnis as angebot
                if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    // Other groups receive only this not-applicable flag, and only when they are
                    // not commissioned.
                    returnObject.NotApplBoQ = tgYesNo.Yes;
                }
            }
            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }
            if (input.AddendumStatus != null &&
                input.AddendumStatus != AddendumStatus.Unknown)
            {
                returnObject.COStatus = AddendumStatusConverter.ToGaebCOStatus(input.AddendumStatus.Value);
            }
            returnObject.ID = input.GetGaebXmlId();
            if (gaebExportOptions.IncludeDescription
                || gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
            {
                // Short text is needed to load DA81 correctly in GAEB DA XML
                if (!string.IsNullOrWhiteSpace(input.ShortText))
                {
                    returnObject.LblTx = new tgMLText()
                    {
                        Items = new System.Collections.Generic.List<object>()
                        {
                            new tgspan()
                            {
                                Value = input.ShortText,
                            }
                        }
                    };
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
                {
                    // When output is forced but there is no short text, an empty label is still
                    // written.
                    returnObject.LblTx = new tgMLText();
                }
            }
            var rNoPartSet = false;
            if (itemNumberLevel == 0)
            {
                // This means that this is the first group below the OZ level
                // We check if it uses an item number schema with more than one group tier
                var numberOfGroupTiers = input.ItemNumber.Identifiers.TakeWhile(i => !string.IsNullOrWhiteSpace(i)).Count();

                // If so, this group has more than one relevant tier and we increase the itemNumberLevel accordingly
                if (numberOfGroupTiers > 1)
                {
                    // Several group tiers collapse into this single category, so the level jumps
                    // to the last tier they cover. The part joins those identifiers, for example
                    // "01"+"02" gives "0102" at level 1.
                    itemNumberLevel = numberOfGroupTiers - 1;
                    var associatedGaebString = input.ItemNumber.Identifiers.Take(numberOfGroupTiers).Aggregate((c, n) => c + n);
                    returnObject.RNoPart = associatedGaebString;
                    rNoPartSet = true;
                }
            }
            if (!rNoPartSet)
            {
                // Otherwise the deepest non-empty identifier, together with its tier index,
                // supplies the part.
                var lastNonEmptyId = input.ItemNumber
                    .Identifiers
                    .Select((id, index) => new { id, index })
                    .LastOrDefault(e => !string.IsNullOrWhiteSpace(e.id));
                if (lastNonEmptyId != null)
                {
                    returnObject.RNoPart = lastNonEmptyId.id.ToGaebXmlRNoPart(lastNonEmptyId.index, input);
                }
            }
            // This fallback applies only when no schema tiers exist. It uses the dot-separated
            // segment at the current level, for example "3.2.1" at level 1 gives "2", and it
            // leaves the part empty when there are too few segments.
            if (string.IsNullOrWhiteSpace(returnObject.RNoPart)
                && !string.IsNullOrWhiteSpace(input.ItemNumber?.StringRepresentation))
            {
                if (input.ItemNumber?.ItemNumberSchema == null
                    || !input.ItemNumber.ItemNumberSchema.Tiers.Any())
                {
                    var stringParts = input.ItemNumber.StringRepresentation.Split('.').ToList();
                    if (stringParts.Count > itemNumberLevel)
                    {
                        returnObject.RNoPart = stringParts[itemNumberLevel];
                    }
                }
            }
            if (input.Elements.Any())
            {
                // The child level is one deeper than the possibly raised level, so the bodies stay
                // aligned with the tiers that have been consumed.
                returnObject.BoQBody = GetBoQBody.Get(input.Elements, servSpec, itemNumberLevel + 1, elementCacheHelper, exportPlugin, gaebExportOptions);
            }
            // Totals are written only when prices are exported and some element in the cache
            // actually has a price.
            if (gaebExportOptions.IncludePrices
                && elementCacheHelper.HasSomeElementsWithPrices)
            {
                var totals = GetTotals.Get(input);
                if (totals != null)
                {
                    returnObject.Totals = totals;
                }
            }
            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                SetBasicAlternativeGroupForGroup(returnObject, elementCacheHelper, input);
            }
            if (input.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                foreach (var reference in input.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (reference.Catalogue != null)
                    {
                        // The GAEB XML id takes precedence, and the internal id is the fallback.
                        ctlgAssign.CtlgID = reference.Catalogue.GaebXmlId ?? reference.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(reference.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = reference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }
            if (exportPlugin != null)
            {
                exportPlugin.HandleGroupEnd(input, returnObject);
            }
            return returnObject;
        }

        /// <summary>
        /// Fills the alternative set and serial numbers. A base group gets serial "0" and its
        /// base-group index. An alternative gets its own identifier together with its base group's
        /// index, which defaults to 1 when the index is unknown.
        /// </summary>
        private static void SetBasicAlternativeGroupForGroup(tgBoQCtgy returnObject,
            ElementCacheHelper elementCacheHelper, ServiceSpecificationGroup input)
        {
            if (input.AlternativeTo != null)
            {
                // When this is an alternative, we overwrite the serial number
                // via the group, rather than taking the item's alternative identifier
                var groupIndex = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value)
                    .GetValueOrDefault(1);

                // Even in the case that it's an alternative, its own identifier determines the set number
                if (input.AlternativeIdentifier != null)
                {
                    // Nothing is written when the alternative has no identifier, even though the
                    // group index is known.
                    returnObject.ALNBSerNo = string.Format("{0:0}", input.AlternativeIdentifier);
                    returnObject.ALNBGroupNo = string.Format("{0:0}", groupIndex);
                }
            }
            else
            {
                if (elementCacheHelper.IsBaseGroup(input.Id))
                {
                    var groupIndex = elementCacheHelper.GetBaseGroupIndex(input.Id);

                    // When the group is a base group, that means it's the first sequenced group, it must have
                    // the serial number 0 and the index as group number
                    returnObject.ALNBSerNo = "0";
                    returnObject.ALNBGroupNo = string.Format("{0:0}", groupIndex);
                }
                else
                {
                    // If this is an alternative group however, there will be a persistent serial number that
                    // needs to be used on the cache as well, since it's used to identify the group in order
                    if (input.AlternativeIdentifier != null)
                    {
                        returnObject.ALNBSerNo = string.Format("{0}", input.AlternativeIdentifier);
                    }
                    if (input.AlternativeGroupIdentifier != null)
                    {
                        returnObject.ALNBGroupNo = string.Format("{0}", input.AlternativeGroupIdentifier);
                    }
                }
            }
        }
    }
}
