/*
 * Converts a position that complements other positions into a GAEB XML 3.3 markup item. Each field
 * is set only when the source carries a meaningful value, so unset fields stay out of the XML. The
 * element cache supplies the positions this one complements, and that single list feeds both the
 * price totals and the explicit sub-quantity references. The export plugin is called before any
 * field is filled and again after all of them. When the option to keep original complementing data
 * is on, values stored in a marker catalogue reference overwrite the computed totals.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetMarkupItem
    {
        /// <summary>
        /// Has the same preconditions as the item list builder. Always returns a new tgMarkupItem
        /// and never null, because every path ends at the final return.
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

            // The element for this export, serializes to XML
            var returnValue = new tgMarkupItem();

            // The start hook runs before any field is filled, so values the plugin sets here can
            // still be overwritten by the assignments below.
            exportPlugin?.HandlePositionStart(position, returnValue);

            // Item number. At level 0 we always just set the single root number
            var rno = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var rnoIndexPosition);
            if (!string.IsNullOrWhiteSpace(rno))
            {
                returnValue.RNoPart = rno;
            }
            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnValue.CONo = position.AddendumNumber;
            }

            // An Unknown addendum status is treated like a missing one, so no COStatus is written
            // for it.
            if (position.AddendumStatus != null && position.AddendumStatus != AddendumStatus.Unknown)
            {
                returnValue.COStatus = AddendumStatusConverter.ToGaebCOStatus(position.AddendumStatus.Value);
            }

            // A non-negative index level supplies RNoIndex from the position's number at that
            // level. A blank number there leaves RNoIndex unset.
            if (rnoIndexPosition >= 0)
            {
                // Element has more than one level, future note: LV level is 0, and is handled above
                var rnoPartIndex = position.GetItemNumberForLevelOrNull(rnoIndexPosition);
                if (!string.IsNullOrWhiteSpace(rnoPartIndex))
                {
                    returnValue.RNoIndex = rnoPartIndex;
                }
            }

            // Only Commissioned and Removed are mapped. Any other commission status leaves
            // Accepted and NotAppl unset even when the option is on.
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // Comission status (amtliche Anordnung)
                // amtliche Position will be given and accepted by the client
                if (position.ComissionStatus == ComissionStatus.Commissioned)
                {
                    // ACCEPTED - client accepts
                    returnValue.Accepted = tgAccepted.AltAccept;
                    // NOTAPPL - client didn't to commission check
                    returnValue.NotAppl = tgYesNo.No;
                }
                else if (position.ComissionStatus == ComissionStatus.Removed)
                {
                    returnValue.Accepted = tgAccepted.BasReject;
                }
            }

            // A position with an addition type gets its text even when descriptions are switched
            // off, so the addition stays identifiable.
            if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
            {
                // Text
                //
                // Description can either contain long text or a reference to
                // a predifined text that the client should know about
                var longText = GetDescription.Get(position, gaebExportOptions);
                if (longText != null)
                {
                    returnValue.Description = new tgDescription()
                    {
                        Item1 = longText
                    };
                }

                // Check for available predefined text
                var standardReference = GetDescription.GetStandardReference(position);
                // A standard reference can exist without long text, so the Description is created
                // on demand here and again for the ID below.
                if (standardReference != null)
                {
                    if (returnValue.Description == null)
                    {
                        returnValue.Description = new tgDescription();
                    }
                    returnValue.Description.Item = standardReference;
                }

                if (!string.IsNullOrWhiteSpace(position.DescriptionId))
                {
                    if (returnValue.Description == null)
                    {
                        returnValue.Description = new tgDescription();
                    }
                    returnValue.Description.ID = position.DescriptionId;
                }
            }

            // Service Type
            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnValue.HourIt = tgYesNo.Yes;
            }

            // DeductionFactor
            if (position.DeductionFactor != decimal.Zero && gaebExportOptions.IncludePrices)
            {
                // DeductionFactor is stored as a fraction and written as a percentage. For
                // example, 0.05 becomes DiscountPcnt 5.
                returnValue.DiscountPcnt = position.DeductionFactor * 100;
            }

            returnValue.ID = position.GetGaebXmlId();
            // The list is built once because it is read for the price totals, the complemented
            // information and the explicit references.
            var complementedPositions = elementCacheHelper.PositionsThatAreComplemented(position).ToList();
            // The price block is written only when the position has quantities together with some
            // price or labour values.
            if (position.QuantityComponents.Any() &&
                // Only write this to MarkupItems that have Item sibling elements
                (position.PriceComponents.Any(curr => curr.Values.Any())
                    || position.LabourComponents.Values.Any()))
            {
                if (gaebExportOptions.IncludePrices)
                {
                    // IT carries this position's own price after deduction. ITMarkup and Markup
                    // are filled only if a complemented position is price relevant too.
                    returnValue.IT = position.DeductedPrice;
                    // For each other Position ...
                    if (complementedPositions.Any(curr => (curr.QuantityComponents.Any()) && curr.PriceComponents.Any(currComp => currComp.Values.Any()) || curr.LabourComponents.Values.Any())
                        // .. that is also price relevant ...
                        && gaebExportOptions.IncludePrices
                    )
                    {
                        // Calculate the sum of all complemented positions' prices and write it to the total markup
                        var sum = complementedPositions.Where(p => (p.PriceType != PriceType.WithoutTotal || p.ComissionStatus == ComissionStatus.Removed)).Sum(curr => curr.DeductedPrice);
                        // The sum skips positions priced without total unless they were removed.
                        // For example, complemented prices of 100 (with total) and 50 (without
                        // total) give ITMarkup 100. A TotalPrice of 10 then gives Markup
                        // 10/100*100 = 10, rounded to six decimals. A zero sum gives Markup 0
                        // instead of dividing by zero.
                        returnValue.ITMarkup = sum;
                        // Calculate the difference between this new MarkupItem and the real price and write it to the markup percentual
                        returnValue.Markup = sum == decimal.Zero ? decimal.Zero : Math.Round((position.TotalPrice / sum) * 100, 6);
                    }
                }
            }

            // How the complemented items are referenced
            // Only include those for complement positions
            if (gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                // The bundled markup types are used only when the position asks for them and the
                // helper confirms the complemented set matches that meaning. Every other case
                // falls back to listing each complemented position.
                if (complementedPositions.Any())
                {
                    // AVA only supports bundled quantities, so if this is not bundled, export complemented positions explicitly.
                    if (position.GaebComplementingType == PositionComplementingType.AllPreviousPositions
                        && ComplementingPositionHelper.CanExportAsAllPreviousPositions(position, complementedPositions, elementCacheHelper))
                    {
                        // All
                        returnValue.MarkupType = tgMarkupType.AllInCat;
                    }
                    else if (position.GaebComplementingType == PositionComplementingType.AllPreviousMarkedPositions
                        && ComplementingPositionHelper.CanExportAsAllPreviousMarkedPositions(position, complementedPositions, elementCacheHelper))
                    {
                        // Flagged
                        returnValue.MarkupType = tgMarkupType.IdentAsMark;
                    }
                    else
                    {
                        // Individual items
                        returnValue.MarkupSubQty = new System.Collections.Generic.List<tgMarkupSubQty>();
                        // Each reference uses the complemented position's GAEB XML id. Its SubQty
                        // comes from that position's quantity entry for this position's Id, and a
                        // missing or zero quantity leaves SubQty unset.
                        foreach (var pos in complementedPositions)
                        {
                            var currentSubQty = new tgMarkupSubQty()
                            {
                                RefItem = new tgRefItem()
                                {
                                    IDRef = pos.GetGaebXmlId()
                                }
                            };
                            returnValue.MarkupSubQty.Add(currentSubQty);
                            // Add non-zero SubQty factor
                            var quantityFor = pos.ComplementedByQuantities.FirstOrDefault(cp => cp.ComplementingPositionId == position.Id);
                            if (quantityFor != null && quantityFor.Quantity != decimal.Zero)
                            {
                                currentSubQty.SubQty = quantityFor.Quantity;
                            }
                        }
                        returnValue.MarkupType = tgMarkupType.ListInSubQty;
                    }
                }
                else
                {
                    // By default, if no previous Pos is given simply write MarkupSubQty
                    returnValue.MarkupType = tgMarkupType.ListInSubQty;
                }
            }

            // Catalogue Assignment
            if (position.CatalogueReferences.Any())
            {
                // One assignment is added for each catalogue reference. An assignment whose
                // catalogue is null and whose key is blank is still added, with neither field set.
                returnValue.CtlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                foreach (var catRef in position.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catRef.Catalogue != null)
                    {
                        // The catalogue's GAEB XML id is preferred. Its internal Id is used only
                        // when that id is null.
                        ctlgAssign.CtlgID = catRef.Catalogue.GaebXmlId ?? catRef.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catRef.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catRef.CatalogueReferenceKey;
                    }
                    returnValue.CtlgAssign.Add(ctlgAssign);
                }
            }

            // Classification
            SetPositionClassification(returnValue, position, elementCacheHelper, gaebExportOptions);

            // Execution description reference
            if (position.ExecutionDescriptionReference.HasValue)
            {
                // The cache turns the internal execution description id into its GAEB XML id. If
                // the result is blank, no reference is written.
                var gaebXmlReference = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                if (!string.IsNullOrWhiteSpace(gaebXmlReference))
                {
                    returnValue.Item = new tgRefItem()
                    {
                        IDRef = gaebXmlReference
                    };
                    // Item is a choice element, so ItemElementName must name the RefPerfNo variant
                    // for the reference to serialize under that tag.
                    returnValue.ItemElementName = ItemChoiceType2.RefPerfNo;
                }
            }

            // Complementing position data is lost when converting to the standardized addendum positions.
            // To preserve this data, it is written to catalogue references
            // that will be read again by the converter when parsing standard GAEBXML addendums
            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                // Only the first reference to the fixed marker catalogue is read. Its key must
                // hold exactly three semicolon-separated invariant-culture decimals. For example,
                // "12.5;100;5" gives IT 12.5, ITMarkup 100 and Markup 5, replacing the values
                // computed above. Any other shape leaves those values as computed.
                var complementingPositionCatalogueReference = position.CatalogueReferences.FirstOrDefault(catRef => catRef.Catalogue?.Name == "Dravitia.AVA.Zuschlagspositionsdaten");
                if (complementingPositionCatalogueReference?.CatalogueReferenceKey is string complementingPositionCatalogueReferenceKey
                    && !string.IsNullOrWhiteSpace(complementingPositionCatalogueReferenceKey))
                {
                    var splitComplementingPositionData = complementingPositionCatalogueReferenceKey.Split(';');
                    if (splitComplementingPositionData.Length == 3
                        && decimal.TryParse(splitComplementingPositionData[0], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal unitPrice)
                        && decimal.TryParse(splitComplementingPositionData[1], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal perUnitRate)
                        && decimal.TryParse(splitComplementingPositionData[2], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal rate))
                    {
                        returnValue.IT = unitPrice;
                        returnValue.ITMarkup = perUnitRate;
                        returnValue.Markup = rate;
                    }
                }
            }

            // The end hook runs after every field is set, so the plugin sees the final values and
            // can still change them before the item is returned.
            exportPlugin?.HandlePositionEnd(position, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Provis is written only for optional positions. WithTotal maps to WithTotal, and every
        /// other price type maps to WithoutTotal. The alternative group numbering is applied
        /// afterwards for all positions.
        /// </summary>
        private static void SetPositionClassification(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper, GAEBExportOptions gaebExportOptions)
        {
            if (input.PositionType == PositionType.Optional)
            {
                if (input.PriceType == PriceType.WithTotal)
                {
                    // Price counts towards the total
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
        /// Alternatives and their base position share ALNGroupNo, taken from the cache's index for
        /// the base position. For example, base index 3 gives the base ALNGroupNo "3", and an
        /// alternative with identifier 2 gets ALNSerNo "2" and ALNGroupNo "3".
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo.HasValue)
            {
                // This position is serialized here independently of its order, so the itmcoll information is needed
                var positionGroupIndexForPosition = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value);
                // If the cache has no index for the base position, group 1 is assumed.
                var intendedPositionIndex = positionGroupIndexForPosition ?? 1;

                if (input.AlternativeIdentifier.HasValue)
                {
                    // Both numbers are written only when the alternative has an identifier, and
                    // the :0 format writes them without decimal places.
                    returnObject.ALNSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNGroupNo = $"{intendedPositionIndex:0}";
                }
            }
            else
            {
                // Main position: supply main index if it's an alternative position
                if (input.PositionType == PositionType.Alternative)
                {
                    // Some clients might reject this
                    returnObject.ALNSerNo = "1";
                    // An alternative-type position that names no base position is written as
                    // serial 1 of group 0.
                    returnObject.ALNGroupNo = "0";
                }
                else if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    var alternativeIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    // Base positions get only a group number, without a serial number.
                    returnObject.ALNGroupNo = $"{alternativeIndex:0}";
                }
            }
        }
    }
}
