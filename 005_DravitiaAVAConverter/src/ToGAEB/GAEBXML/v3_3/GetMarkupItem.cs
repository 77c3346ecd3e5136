using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// This converts a position that should be represented by a GaebMarkupItem
    /// or GaebMarkupItemShort object.
    /// The corresponding types of GAEB markup declarations are:
    /// - Not including any details: Description, Quantity
    /// - Using Markup Detail Type: All Subsequent Quantities (3.2)
    /// - Using Markup Detail Type: All Subsequent Item Numbers Marked (3.2)
    /// - Any other case will output this object as GaebMarkupItem object type with the
    ///   appropriate additional information to include GAEB compatible
    ///   markup declarations
    /// </summary>
    internal static class GetMarkupItem
    {
        /// <summary>
        /// Returns a new <see cref="tgMarkupItem"/> object
        /// </summary>
        /// <param name="position"></param>
        /// <param name="parentServiceSpecification"></param>
        /// <param name="itemNumberLevel"></param>
        /// <param name="elementCacheHelper"></param>
        /// <param name="exportPlugin"></param>
        /// <param name="gaebExportOptions"></param>
        /// <returns></returns>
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

            var markupItem = new tgMarkupItem();

            // The plugin sees the markup item before any field is set and again at the end, so the
            // end hook can override anything written in between.
            exportPlugin?.HandlePositionStart(position, markupItem);

            // itemNumberParentLevel comes out of this call; a negative value means there is no
            // parent level, and RNoIndex is then left unset.
            var rNoPart = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var itemNumberParentLevel);
            if (!string.IsNullOrWhiteSpace(rNoPart))
            {
                markupItem.RNoPart = rNoPart;
            }

            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                var coForPosition = position.AddendumNumber;
                markupItem.CONo = coForPosition;
            }

            if (position.AddendumStatus != null && position.AddendumStatus != AddendumStatus.Unknown)
            {
                markupItem.COStatus = position.AddendumStatus.Value.ToGaebCOStatus();
            }


            if (itemNumberParentLevel >= 0)
            {
                var parentNumbers = (position as INumberedElement)?.GetItemNumberForLevelOrNull(itemNumberParentLevel);
                if (!string.IsNullOrWhiteSpace(parentNumbers))
                {
                    markupItem.RNoIndex = parentNumbers;
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // Approved positions are marked accepted and explicitly applicable; not-accepted
                // ones only get Accepted set, and other statuses write neither field.
                if (position.ComissionStatus == ComissionStatus.Commissioned)
                {
                    markupItem.Accepted = tgAccepted.AltAccept;
                    markupItem.NotAppl = tgYesNo.No;
                }
                else if (position.ComissionStatus == ComissionStatus.Removed)
                {
                    markupItem.Accepted = tgAccepted.BasReject;
                }
            }

            // The description is written whenever the position has an addition type, even if
            // descriptions are switched off in the options.
            if (gaebExportOptions.IncludeDescription ||
                position.AdditionType != AdditionType.None)
            {
                var basicText = GetDescription.Get(position, gaebExportOptions);
                if (basicText != null)
                {
                    markupItem.Description = new tgDescription
                    {
                        Item1 = basicText
                    };
                }

                var stdRef = GetDescription.GetStandardReference(position);
                if (stdRef != null)
                {
                    // The standard reference and the description ID each create the description on
                    // demand, because basic text may be absent.
                    if (markupItem.Description == null)
                    {
                        markupItem.Description = new tgDescription();
                    }
                    markupItem.Description.Item = stdRef;
                }

                if (!string.IsNullOrWhiteSpace(position.DescriptionId))
                {
                    if (markupItem.Description == null)
                    {
                        markupItem.Description = new tgDescription();
                    }

                    markupItem.Description.ID = position.DescriptionId;
                }
            }

            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                // This must be set to false in order for the position
                // to be interpreted correctly as appendix hour index
                markupItem.HourIt = tgYesNo.Yes;
            }

            // DeductionFactor is a fraction, so 0.05 is written as a DiscountPcnt of 5.
            if (position.DeductionFactor != decimal.Zero && gaebExportOptions.IncludePrices)
            {
                markupItem.DiscountPcnt = position.DeductionFactor * 100;
            }

            markupItem.ID = position.GetGaebXmlId();

            // Materialised once because it is enumerated again for the price sums and for the
            // markup sub quantities.
            var positionsComplemented = elementCacheHelper
                .PositionsThatAreComplemented(position)
                .ToList();


            // Prices are written only if the position has quantities and either price or labour
            // values, and the price option is on.
            if (position.QuantityComponents.Any())
            {
                if (position.PriceComponents.Any(curr => curr.Values.Any()) || position.LabourComponents.Values.Any())
                {
                    if (gaebExportOptions.IncludePrices)
                    {
                        markupItem.IT = position.DeductedPrice;

                        if (positionsComplemented.Any(curr =>
                                curr.QuantityComponents.Any() && curr.PriceComponents.Any(currComp => currComp.Values.Any()) ||
                                curr.LabourComponents.Values.Any()) &&
                            gaebExportOptions.IncludePrices)
                        {
                            // Lump sum positions count toward the base only when they were not
                            // accepted for execution.
                            var markupSum = positionsComplemented
                                .Where(p => p.PriceType != PriceType.WithoutTotal || p.ComissionStatus == ComissionStatus.Removed)
                                .Sum(curr => curr.DeductedPrice);

                            markupItem.ITMarkup = markupSum;

                            // Markup is the percentage of the position total over the base, for
                            // example 150 over 3000 gives 5. A zero base writes 0 to avoid
                            // dividing by zero.
                            markupItem.Markup = markupSum == 0
                                ? 0
                                : Math.Round(position.TotalPrice / markupSum * 100, 6);
                        }
                    }

                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                if (positionsComplemented.Any())
                {
                    // The compact markup types are used only when the helper confirms the
                    // complemented set matches the declared numbering; otherwise every
                    // complemented position is listed.
                    if (position.GaebComplementingType == PositionComplementingType.AllPreviousPositions &&
                        ComplementingPositionHelper.CanExportAsAllPreviousPositions(position, positionsComplemented, elementCacheHelper))
                    {
                        markupItem.MarkupType = tgMarkupType.AllInCat;
                    }
                    else if (position.GaebComplementingType == PositionComplementingType.AllPreviousMarkedPositions &&
                        ComplementingPositionHelper.CanExportAsAllPreviousMarkedPositions(position, positionsComplemented, elementCacheHelper))
                    {
                        markupItem.MarkupType = tgMarkupType.IdentAsMark;
                    }
                    else
                    {
                        // We did not recognise a case for markup declarations that could be simplified
                        // in any way, so we use the individual sub quantity export
                        markupItem.MarkupSubQty = new List<tgMarkupSubQty>();
                        foreach (var positionComplemented in positionsComplemented)
                        {
                            var markupSubQty = new tgMarkupSubQty
                            {
                                RefItem = new tgRefItem
                                {
                                    IDRef = positionComplemented.GetGaebXmlId()
                                }
                            };
                            markupItem.MarkupSubQty.Add(markupSubQty);

                            var calculation = positionComplemented
                                .ComplementedByQuantities
                                .FirstOrDefault(cp => cp.ComplementingPositionId == position.Id);
                            // SubQty is left unset when there is no entry for this position or its
                            // quantity is zero, so the whole quantity of the referenced item
                            // applies.
                            if (calculation != null &&
                                calculation.Quantity != 0)
                            {
                                markupSubQty.SubQty = calculation.Quantity;
                            }
                        }

                        markupItem.MarkupType = tgMarkupType.ListInSubQty;
                    }
                }
                else
                {
                    // With no complemented positions the individual type is still written, just
                    // with no sub quantity entries.
                    markupItem.MarkupType = tgMarkupType.ListInSubQty;
                }
            }

            if (position.CatalogueReferences.Any())
            {
                markupItem.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in position.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catalogueReference.Catalogue != null)
                    {
                        // Falls back to the catalogue's own Id when it has no GAEB XML id.
                        ctlgAssign.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }

                    markupItem.CtlgAssign.Add(ctlgAssign);
                }
            }

            SetPositionClassification(markupItem, position, elementCacheHelper, gaebExportOptions);

            if (position.ExecutionDescriptionReference != null)
            {
                var execDescRef = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                if (!string.IsNullOrWhiteSpace(execDescRef))
                {
                    // As per Übersicht, this element must be in the order
                    // RefItem -> ExecutionSpecification -> (more later defined code)
                    markupItem.Item = new tgRefItem { IDRef = execDescRef };
                    markupItem.ItemElementName = ItemChoiceType2.RefPerfNo;
                }
            }

            // Values from this catalogue entry override IT, ITMarkup and Markup computed above.
            // The key must hold exactly three invariant-culture decimals separated by semicolons,
            // such as "1000.5;200;5"; otherwise nothing is changed.
            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                var referenceKey = position.CatalogueReferences.FirstOrDefault(catRef => catRef.Catalogue?.Name == $"Dravitia.AVA.Zuschlagspositionsdaten")?.CatalogueReferenceKey;
                if (!string.IsNullOrWhiteSpace(referenceKey))
                {
                    var split = referenceKey.Split(';');
                    if (split.Length == 3
                        && decimal.TryParse(split[0], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var itTotal)
                        && decimal.TryParse(split[1], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var itLumpSum)
                        && decimal.TryParse(split[2], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var percentage))
                    {
                        markupItem.IT = itTotal;
                        markupItem.ITMarkup = itLumpSum;
                        markupItem.Markup = percentage;
                    }
                }
            }

            exportPlugin?.HandlePositionEnd(position, markupItem);

            return markupItem;
        }

        private static void SetPositionClassification(tgMarkupItem returnObject,
            Position input, ElementCacheHelper elementCacheHelper, GAEBExportOptions gaebExportOptions)
        {
            // Provis is set only for complement blocks: 1 for unit price, 0 for any other price
            // type.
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

        private static void SetBasicAlternativeGroupForPosition(tgMarkupItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo != null)
            {
                // The group number is formatted without decimals, so an index of 3 becomes "3".
                var alternativePositionIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value)
                                               ?? 1; // If there's no base, we'll set it to ALN 01-01

                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ALNSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNGroupNo = $"{alternativePositionIndex:0}";
                }
            }
            else
            {
                // A base position without an alternative reference gets serial 1 in group 0.
                if (input.PositionType == PositionType.Alternative)
                {
                    returnObject.ALNSerNo = "1";
                    returnObject.ALNGroupNo = "0";
                }
                else if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    var alternativePositionIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    returnObject.ALNGroupNo = $"{alternativePositionIndex:0}";
                }
            }
        }
    }
}
