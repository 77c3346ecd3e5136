/*
 * Builds the GAEB XML 3.2 markup item for a position that complements other positions. Get fills
 * the number, addendum, commission, description and price fields from the position. It then
 * resolves the complemented positions through the ElementCacheHelper and writes either a markup
 * type flag or an explicit list of references. Catalogue, alternative-group and
 * execution-description references follow. The optional plugin is called once before any field is
 * set and once after the last one, so it sees the finished object.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using Position = Dravitia.AVA.Contents.ServiceSpecificationContents.Position;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetMarkupItem
    {
        /// <summary>
        /// A null position, specification or cache helper throws, and so does a negative
        /// itemNumberLevel. Null options fall back to defaults.
        /// </summary>
        public static tgMarkupItem Get(Position position, ServiceSpecification parentServiceSpecification, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            if (parentServiceSpecification == null)
            {
                throw new ArgumentNullException(nameof(parentServiceSpecification));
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

            var returnObject = new tgMarkupItem();

            // Call export handling start
            exportPlugin?.HandlePositionStart(position, returnObject);

            // Item number handling
            var itemNumber = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var subLevelByPosition);
            // ToGaebXmlRNoPartOrNull also returns, through subLevelByPosition, a further level
            // whose number becomes RNoIndex below. A negative value means there is no such level.
            if (!string.IsNullOrWhiteSpace(itemNumber))
            {
                returnObject.RNoPart = itemNumber;
            }

            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }

            // Unknown is treated the same as no status, so COStatus is only written for a known
            // addendum status.
            if (position.AddendumStatus != null && position.AddendumStatus != AddendumStatus.Unknown)
            {             
                returnObject.COStatus = AddendumStatusConverter.ToGaebCOStatus(position.AddendumStatus.Value);
            }

            if (subLevelByPosition >= 0)
            {
                var itemNumberString = position.GetItemNumberForLevelOrNull(subLevelByPosition);
                if (!string.IsNullOrWhiteSpace(itemNumberString))
                {
                    returnObject.RNoIndex = itemNumberString;
                }
            }

            // Commission Status
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // Removed is written as a rejected, not-applicable item and Commissioned as an
                // accepted alternative. Any other status writes nothing.
                if (position.ComissionStatus == ComissionStatus.Removed)
                {
                    returnObject.Accepted = tgAccepted.BasReject;
                    returnObject.NotAppl = tgYesNo.Yes;
                }
                else if (position.ComissionStatus == ComissionStatus.Commissioned)
                {
                    returnObject.Accepted = tgAccepted.AltAccept;
                }
            }

            // Description
            if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
            {
                // A position whose AdditionType is not None gets its description even when the
                // options exclude descriptions. The text, the standard reference and the
                // description ID go into different members of one tgDescription, which is created
                // by whichever of them is present first.
                var description = GetDescription.Get(position, gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription
                    {
                        Item1 = description
                    };
                }
                var standardReference = GetDescription.GetStandardReference(position);
                if (standardReference != null)
                {
                    returnObject.Description = returnObject.Description ?? new tgDescription();
                    returnObject.Description.Item = standardReference;
                }
                if (!string.IsNullOrWhiteSpace(position.DescriptionId))
                {
                    returnObject.Description = returnObject.Description ?? new tgDescription();
                    returnObject.Description.ID = position.DescriptionId;
                }
            }

            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.HourIt = tgYesNo.Yes;
            }

            // DeductionFactor is a fraction, so 0.05 becomes a DiscountPcnt of 5.
            if (position.DeductionFactor != 0 && gaebExportOptions.IncludePrices)
            {
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            returnObject.ID = position.GetGaebXmlId();

            // Built as a list once because it is enumerated several times below, for the prices
            // and for the markup references.
            var complementedPositions = elementCacheHelper.PositionsThatAreComplemented(position).ToList(); ;

            // Prices are only written when the position has quantity components and at least one
            // price or labour value.
            if (position.QuantityComponents.Any() && (position.PriceComponents.Any(curr => curr.Values.Any()) || position.LabourComponents.Values.Any()))
            {

                if (gaebExportOptions.IncludePrices)
                {
                    returnObject.IT = position.DeductedPrice;



                    if (complementedPositions.Any(curr => curr.QuantityComponents.Any() && curr.PriceComponents.Any(currComp => currComp.Values.Any()) || curr.LabourComponents.Values.Any()) && gaebExportOptions.IncludePrices)
                    {
                        // The markup base is the sum of DeductedPrice over the complemented
                        // positions, leaving out those priced WithoutTotal unless they are
                        // commissioned. Markup is TotalPrice as a percentage of that base, rounded
                        // to six decimals: a TotalPrice of 50 on a base of 1000 gives 5. A zero
                        // base gives 0 instead of dividing by zero.
                        var markupSum = complementedPositions.Where(p => p.PriceType != PriceType.WithoutTotal || p.ComissionStatus == ComissionStatus.Commissioned).Sum(curr => curr.DeductedPrice);
                        returnObject.ITMarkup = markupSum;
                        returnObject.Markup = markupSum == 0 ? 0 : Math.Round((position.TotalPrice / markupSum) * 100, 6); //GAEB does not separate weighted and unweighted markup, so it always has to be filled
                    }
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                if (complementedPositions.Any())
                {

                    // The compact forms AllInCat and IdentAsMark are used only when the position
                    // asks for them and the helper confirms that the complemented set matches.
                    // Otherwise each complemented position is listed explicitly.
                    if (position.GaebComplementingType == PositionComplementingType.AllPreviousPositions && ComplementingPositionHelper.CanExportAsAllPreviousPositions(position, complementedPositions, elementCacheHelper))
                    {
                        // Mark all previous positions
                        returnObject.MarkupType = tgMarkupType.AllInCat;
                    }
                    else if (position.GaebComplementingType == PositionComplementingType.AllPreviousMarkedPositions && ComplementingPositionHelper.CanExportAsAllPreviousMarkedPositions(position, complementedPositions, elementCacheHelper))
                    {
                        // Mark surcharged positions
                        returnObject.MarkupType = tgMarkupType.IdentAsMark;
                    }
                    else
                    {
                        returnObject.MarkupSubQty = new List<tgMarkupSubQty>();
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

                            // The sub-quantity comes from the complemented position's own entry
                            // for this complementing position. A missing entry or a quantity of
                            // zero leaves SubQty unset.
                            var complementedPositionDefinition = complementedPosition.ComplementedByQuantities.FirstOrDefault(cp => cp.ComplementingPositionId == position.Id);
                            if (complementedPositionDefinition != null && complementedPositionDefinition.Quantity != 0)
                            {
                                markupSubQty.SubQty = complementedPositionDefinition.Quantity;
                            }
                        }
                        returnObject.MarkupType = tgMarkupType.ListInSubQty;
                    }
                }
                else
                {
                    // This position doesn't complement any others
                    returnObject.MarkupType = tgMarkupType.ListInSubQty;
                }
            }

            // One assignment is added for each catalogue reference, even one with neither a
            // catalogue nor a key. CtlgID uses the catalogue's GAEB XML ID first and falls back to
            // its Id.
            if (position.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in position.CatalogueReferences)
                {
                    var catalogueAssignment = new tgCtlgAssign();

                    if (catalogueReference.Catalogue != null)
                    {
                        catalogueAssignment.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        catalogueAssignment.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }

                    returnObject.CtlgAssign.Add(catalogueAssignment);
                }
            }
            // Sets Provis for optional positions and the alternative group numbers.
            SetPositionClassification(returnObject, position, elementCacheHelper, gaebExportOptions);

            if (position.ExecutionDescriptionReference.HasValue)
            {
                // When the cache has no GAEB XML ID for the referenced execution description, no
                // reference is written.
                var referenceId = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                if (!string.IsNullOrWhiteSpace(referenceId))
                {
                    returnObject.Item = new tgRefItem
                    {
                        IDRef = referenceId
                    };
                    // ItemElementName tells the serializer which choice element Item is written
                    // as.
                    returnObject.ItemElementName = ItemChoiceType2.RefPerfNo;
                }
            }

            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                // The catalogue is matched by its exact name, and only the first matching
                // reference is used.
                var originalComplementingPositionDataReference = position.CatalogueReferences.FirstOrDefault(catRef => catRef.Catalogue?.Name == "Dravitia.AVA.Zuschlagspositionsdaten")?.CatalogueReferenceKey;
                if (!string.IsNullOrWhiteSpace(originalComplementingPositionDataReference)) //If there are values
                {
                    // The key must hold exactly three semicolon-separated invariant-culture
                    // decimals: total price, markup base and markup percentage. For
                    // "1050.00;1000.00;5", IT becomes 1050, ITMarkup 1000 and Markup 5, replacing
                    // the values computed above. If any part fails to parse, all three are left as
                    // they were.
                    var complementedPriceAndLabourSplit = originalComplementingPositionDataReference.Split(';');
                    if (complementedPriceAndLabourSplit.Length == 3) //If that splitting worked properly
                    {
                        if (decimal.TryParse(complementedPriceAndLabourSplit[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var totalPrice)
                            && decimal.TryParse(complementedPriceAndLabourSplit[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var complementingPriceSum)
                            && decimal.TryParse(complementedPriceAndLabourSplit[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var complementingPercentage)) //If the price values are valid decimals
                        {
                            //Write those prices to the XML
                            returnObject.IT = totalPrice;
                            returnObject.ITMarkup = complementingPriceSum;
                            returnObject.Markup = complementingPercentage;
                        }
                    }
                }
            }

            // Call export handling end
            exportPlugin?.HandlePositionEnd(position, returnObject);

            return returnObject;
        }

        /// <summary>
        /// Provis is set only for optional positions: WithoutTotal when the price type is
        /// WithoutTotal, otherwise WithTotal.
        /// </summary>
        private static void SetPositionClassification(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper, GAEBExportOptions gaebExportOptions)
        {
            if (input.PositionType == PositionType.Optional)
            {
                if (input.PriceType == PriceType.WithoutTotal)
                {
                    returnObject.Provis = tgProvis.WithoutTotal;
                }
                else
                {
                    returnObject.Provis = tgProvis.WithTotal;
                }
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);
        }

        /// <summary>
        /// A position with AlternativeTo takes its group number from the base position's index in
        /// the cache, or 1 when the cache has none, and its serial number from
        /// AlternativeIdentifier. For example, identifier 2 with a base index of 3 gives ALNSerNo
        /// "2" and ALNGroupNo "3". Without an AlternativeIdentifier neither value is written.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo.HasValue)
            {
                var alternativeParentIdIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;

                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ALNSerNo = string.Format("{0:0}", input.AlternativeIdentifier);
                    returnObject.ALNGroupNo = string.Format("{0:0}", alternativeParentIdIndex);
                }
            }
            else
            {
                // An Alternative position without AlternativeTo is written as serial 1 in group 0.
                if (input.PositionType == PositionType.Alternative)
                {
                    returnObject.ALNSerNo = "1";
                    returnObject.ALNGroupNo = "0";
                }
                else if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    // A base position writes only its group number, which is the same index its
                    // alternatives look up through their AlternativeTo.
                    var alternativeGroupIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    returnObject.ALNGroupNo = string.Format("{0:0}", alternativeGroupIndex);
                }
            }
        }
    }
}
