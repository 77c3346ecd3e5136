/*
 * Builds a GAEB XML markup item from a position whose total is measured against the positions it
 * complements. It copies numbering, addendum data, commission status, description, prices,
 * complementing references, catalogue assignments, alternative grouping and the execution
 * description reference. The element cache supplies the complemented positions, base position
 * indices and execution description IDs. The export plugin is called once before any field is set
 * and once after all of them are set. Prices are first computed from the complemented positions
 * and may then be replaced by values stored in a dedicated catalogue reference when the matching
 * option is on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetMarkupItem
    {
        public static tgMarkupItem Get(
            Position position,
            Contents.ServiceSpecification parentServiceSpecification,
            int itemNumberLevel,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null) throw new ArgumentNullException(nameof(position));
            if (parentServiceSpecification == null)
            {
                throw new ArgumentNullException(nameof(parentServiceSpecification));
            }

            // A negative item number level is rejected. The plugin and the options may be null.
            if (itemNumberLevel < 0) throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));

            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new tgMarkupItem();

            exportPlugin?.HandlePositionStart(position, returnObject);

            // The out value is the level left for the index part. A negative value means no
            // RNoIndex is written below.
            var rNo = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var localItemNumberLevel);
            if (!string.IsNullOrWhiteSpace(rNo))
            {
                returnObject.RNoPart = rNo;
            }

            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }

            // A null status and the enum's default value both count as no status, so COStatus is
            // written only for a set, non-default value.
            if (position.AddendumStatus != null && position.AddendumStatus != default(Contents.AddendumStatus))
            {
                returnObject.COStatus = AddendumStatusConverter.ToGaebCOStatus(position.AddendumStatus.Value);
            }

            if (localItemNumberLevel >= 0)
            {
                var rNoIndex = position.GetItemNumberForLevelOrNull(localItemNumberLevel);
                if (!string.IsNullOrWhiteSpace(rNoIndex))
                {
                    returnObject.RNoIndex = rNoIndex;
                }
            }

            // With the option on, Commissioned maps to AltAccept plus NotAppl No, and Removed maps
            // to BasReject. Any other status leaves both fields unset.
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                if (position.ComissionStatus == ComissionStatus.Commissioned)
                {
                    returnObject.Accepted = tgAccepted.AltAccept;
                    returnObject.NotAppl = tgYesNo.No;
                }
                else if (position.ComissionStatus == ComissionStatus.Removed)
                {
                    returnObject.Accepted = tgAccepted.BasReject;
                }
            }

            // A description is built when descriptions are requested, and also for any position
            // whose AdditionType is not None even when they are not requested.
            if (gaebExportOptions.IncludeDescription ||
                position.AdditionType != AdditionType.None)
            {
                var description = GetDescription.Get(position, gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription
                    {
                        Item1 = description
                    };
                }
                var stdRefExists = GetDescription.GetStandardReference(position);
                if (stdRefExists != null)
                {
                    // The description holder is created here if the text part was null, so a
                    // standard reference can be written on its own.
                    returnObject.Description ??= new tgDescription();
                    returnObject.Description.Item = stdRefExists;
                }
            }

            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.HourIt = tgYesNo.Yes;
            }

            // DeductionFactor is a fraction and DiscountPcnt a percentage, so a factor of 0.05
            // becomes 5. A zero factor writes nothing.
            if (position.DeductionFactor != 0 && gaebExportOptions.IncludePrices)
            {
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            returnObject.ID = position.GetGaebXmlId();

            // The list is materialized once because it is enumerated several times below, for
            // prices and for sub-quantities.
            var complementedPositions = elementCacheHelper.PositionsThatAreComplemented(position).ToList();

            // Prices are written only when the position has quantities and at least one price or
            // labour value. Otherwise IT, ITMarkup and Markup stay unset here.
            if (position.QuantityComponents.Any() &&
                (position.PriceComponents.Any(curr => curr.Values.Any()) ||
                 position.LabourComponents.Values.Any()))
            {
                if (gaebExportOptions.IncludePrices)
                {
                    returnObject.IT = position.DeductedPrice;
                    if (complementedPositions.Any(curr => curr.QuantityComponents.Any() &&
                                                          (curr.PriceComponents.Any(currComp => currComp.Values.Any()) ||
                                                           curr.LabourComponents.Values.Any()))
                                                          && gaebExportOptions.IncludePrices)
                    {
                        // The markup base sums the DeductedPrice of the complemented positions,
                        // leaving out those priced without total unless they were removed. Markup
                        // is this position's TotalPrice as a percentage of that base, rounded to
                        // six decimals: 150 over a base of 3000 gives 5. A zero base gives 0
                        // instead of dividing by zero.
                        var itMarkup = complementedPositions.Where(p => p.PriceType != PriceType.WithoutTotal || p.ComissionStatus == ComissionStatus.Removed).Sum(curr => curr.DeductedPrice);
                        returnObject.ITMarkup = itMarkup;
                        returnObject.Markup = itMarkup == 0 ? 0 : Math.Round(position.TotalPrice / itMarkup * 100, 6);
                    }
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                if (complementedPositions.Any())
                {
                    // The compact markup types are used only when the position asks for them and
                    // the helper confirms the complemented set fits that form. Otherwise every
                    // complemented position is listed explicitly.
                    if (position.GaebComplementingType == PositionComplementingType.AllPreviousPositions &&
                        ComplementingPositionHelper.CanExportAsAllPreviousPositions(position, complementedPositions, elementCacheHelper))
                    {
                        returnObject.MarkupType = tgMarkupItemMarkupType.AllInCat;
                    }
                    else if (position.GaebComplementingType == PositionComplementingType.AllPreviousMarkedPositions &&
                             ComplementingPositionHelper.CanExportAsAllPreviousMarkedPositions(position, complementedPositions, elementCacheHelper))
                    {
                        returnObject.MarkupType = tgMarkupItemMarkupType.IdentAsMark;
                    }
                    else
                    {
                        returnObject.MarkupSubQty = new List<tgMarkupSubQty>();
                        // Each entry refers to the complemented position by its GAEB XML ID. A
                        // quantity is added only when that position records a non-zero quantity
                        // for this complementing position's Id.
                        foreach (var complementedPosition in complementedPositions)
                        {
                            var markupSubQty = new tgMarkupSubQty
                            {
                                RefItem = new tgRefItem
                                {
                                    IDRef = complementedPosition.GetGaebXmlId()
                                }
                            };
                            returnObject.MarkupSubQty.Add(markupSubQty);
                            var quantitiyReferences = complementedPosition.ComplementedByQuantities.FirstOrDefault(cp => cp.ComplementingPositionId == position.Id);
                            if (quantitiyReferences != null && quantitiyReferences.Quantity != 0)
                            {
                                markupSubQty.SubQty = quantitiyReferences.Quantity;
                            }
                        }

                        returnObject.MarkupType = tgMarkupItemMarkupType.ListInSubQty;
                    }
                }
                else
                {
                    // A markup position that complements nothing still gets ListInSubQty, with no
                    // sub-quantity entries.
                    returnObject.MarkupType = tgMarkupItemMarkupType.ListInSubQty;
                }
            }

            if (position.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in position.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catalogueReference.Catalogue != null)
                    {
                        // A catalogue without a GAEB XML ID falls back to its internal Id as a
                        // string. A reference without a catalogue gets no CtlgID.
                        ctlgAssign.CtlgID = catalogueReference.Catalogue.GaebXmlId
                                            ?? catalogueReference.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }

            SetPositionClassification(returnObject, position, elementCacheHelper, gaebExportOptions);

            if (position.ExecutionDescriptionReference != null)
            {
                // The reference is written only when the cache resolves it to a non-blank GAEB XML
                // ID. The element name tells the serializer that the item is a RefPerfNo.
                var executionDescription = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                if (!string.IsNullOrWhiteSpace(executionDescription))
                {
                    returnObject.Item = new tgRefItem { IDRef = executionDescription };
                    returnObject.ItemElementName = ItemChoiceType3.RefPerfNo;
                }
            }

            /* This serializes the original custom Catalogue Reference Key values of
             * complementing positions into the regular GAEB XML values if they are available
             * and the option is set. */
            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                const string originalValuesKey = "Dravitia.AVA.Zuschlagspositionsdaten";
                // Only the first reference to a catalogue with exactly this name is read. A
                // missing catalogue or a blank key leaves the computed prices in place.
                var valuesFromRefKey = position.CatalogueReferences
                    .FirstOrDefault(catRef => catRef.Catalogue?.Name == originalValuesKey)
                    ?.CatalogueReferenceKey;
                if (!string.IsNullOrWhiteSpace(valuesFromRefKey))
                {
                    // The key must hold exactly three semicolon-separated invariant-culture
                    // numbers, in the order IT, ITMarkup, Markup, for example "1200.50;24010;5".
                    // All three must parse or nothing changes. Because this step runs after the
                    // price block, the parsed values replace the computed ones, and only this
                    // option gates it, not IncludePrices.
                    var splitRefKey = valuesFromRefKey.Split(';');
                    if (splitRefKey.Length == 3)
                    {
                        if (decimal.TryParse(splitRefKey[0], NumberStyles.Number,
                                CultureInfo.InvariantCulture, out var it)
                            && decimal.TryParse(splitRefKey[1], NumberStyles.Number,
                                CultureInfo.InvariantCulture, out var markupIt)
                            && decimal.TryParse(splitRefKey[2], NumberStyles.Number,
                                CultureInfo.InvariantCulture, out var markup))
                        {
                            returnObject.IT = it;
                            returnObject.ITMarkup = markupIt;
                            returnObject.Markup = markup;
                        }
                    }
                }
            }

            // Called last so the plugin sees every field set above and can still change them.
            exportPlugin?.HandlePositionEnd(position, returnObject);
            return returnObject;
        }

        /// <summary>
        /// Writes Provis only for optional positions, then always goes on to the alternative group
        /// fields.
        /// </summary>
        private static void SetPositionClassification(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper, GAEBExportOptions gaebExportOptions)
        {
            if (input.PositionType == PositionType.Optional)
            {
                // An option position with PriceType 0 (with total) is written with Provis with
                // total; any other price type gets without total.
                if (input.PriceType == 0)
                {
                    returnObject.Provis = tgProvis.WithTotal;
                }
                else
                {
                    returnObject.Provis = tgProvis.WithoutTotal;
                }
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);
        }

        /// <summary>
        /// Handles three exclusive cases: an alternative linked to a base, an alternative without a
        /// link, and a base position that has alternatives. All other positions get neither field.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo != null)
            {
                // A base index missing from the cache defaults to 1. The fields are written only
                // when the alternative has its own identifier. The "{0:0}" format prints the
                // number without decimals, so 2 becomes "2".
                var nBasePosIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ALNSerNo = string.Format("{0:0}", input.AlternativeIdentifier);
                    returnObject.ALNGroupNo = string.Format("{0:0}", nBasePosIndex);
                }
            }
            else if (input.PositionType == PositionType.Alternative)
            {
                // With no base to point to, a fixed serial number 1 in group 0 is written.
                returnObject.ALNSerNo = "1";
                returnObject.ALNGroupNo = "0";
            }
            else if (elementCacheHelper.IsBasePosition(input.Id))
            {
                // A base position gets only its group number. Its alternatives look up the same
                // cache key through AlternativeTo, so they share this group number.
                var nBasePosIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                returnObject.ALNGroupNo = string.Format("{0:0}", nBasePosIndex);
            }
        }
    }
}
