/*
 * Builds one GAEB90 position record from a service-specification position. Get checks its
 * arguments and fills the record in a fixed order: quantity, item number and texts, then prices,
 * then classification and alternative grouping through SetPositionClassification and
 * SetBasicAlternativeGroupForPosition, then addition, repetition, sub-descriptions, quantity
 * assignments and references. ElementCacheHelper answers every question about other positions,
 * such as complements, repetitions, alternatives and execution descriptions. Several fields are
 * written more than once, so a later step can overwrite an earlier one. An optional plugin sees
 * the record right after it is created and again just before it is returned.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ServiceSpecificationContents = Dravitia.AVA.Contents.ServiceSpecificationContents;
using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;
using Position = Dravitia.GAEB.GAEB90.GAEB.Position;
using SubDescription = Dravitia.GAEB.GAEB90.GAEB.PositionComponents.SubDescription;
using QuantityAssignment = Dravitia.GAEB.GAEB90.GAEB.PositionComponents.QuantityAssignment;
using LongText = Dravitia.GAEB.GAEB90.GAEB.LongText;
using ShortText = Dravitia.GAEB.GAEB90.GAEB.ShortText;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetPosition
    {
        /// <summary>
        /// Converts a single position. textAdditionMarker is passed by reference into GetLongText,
        /// so any change made there reaches the caller and carries over to the next position
        /// converted with the same variable.
        /// </summary>
        public static Position Get(ServiceSpecificationContents.Position input, ServiceSpecification baseServSpec, ref int textAdditionMarker, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            if (baseServSpec == null)
            {
                throw new ArgumentNullException(nameof(baseServSpec));
            }
            // A negative marker is rejected before any output is built, so a bad call leaves no
            // partly filled record.
            if (textAdditionMarker < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(textAdditionMarker));
            }

            // With no options given, the defaults of a new GAEBExportOptions apply, including its
            // IncludePrices setting.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new Position();

            // The start hook receives the freshly created, still empty record together with the
            // source position.
            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionStart(input, returnObject);
            }

            // Amount is written only when the position has quantity components; otherwise it keeps
            // the default of a new Position.
            if (input.QuantityComponents.Any())
            {
                returnObject.Amount = input.Quantity.WithMaxAbsoluteValue(99999999.999M);
            }
            returnObject.AmountToBeEnteredByBidder = input.AmountToBeEnteredByBidder;
            returnObject.ItemNumber = input.ToGaeb90ItemNumber().WithMaxLength(9);
            returnObject.AddendumTag = input.AddendumNumber.WithMaxLength(3);

            // The third argument is true only when the base specification's exchange phase is
            // Offer; GetDescription then yields both the long texts and the short texts.
            var getDescription = new GetDescription(input, gaebExportOptions, baseServSpec.ExchangePhase == ServiceSpecificationContents.ExchangePhase.Offer);
            returnObject.LongTexts =
                getDescription
                    .GetLongText(ref textAdditionMarker);
            returnObject.ShortTexts = getDescription.GetShortTexts();

            // This only ever sets the flag to true and never clears it.
            if (input.PriceCompositionRequired)
            {
                returnObject.NeedsPriceComposition = true;
            }

            if (gaebExportOptions.IncludePrices)
            {
                // The output holds one minus the deduction factor, so a factor of 0.03 is written
                // as 0.97. A factor of zero leaves the field unset instead of writing 1.
                if (input.DeductionFactor != 0M)
                {
                    returnObject.OfferedDeductionFactor = (decimal.One - input.DeductionFactor).WithMaxAbsoluteValue(9.99999M);
                }
            }

            // Prices
            if (gaebExportOptions.IncludePrices && input.PriceComponents.Any(pc => pc.Values.Any() || input.LabourComponents.Values.Any()) && !elementCacheHelper.PositionComplementsOthers(input))
            {
                // This block runs only when prices are included, at least one price component has
                // values (or labour components have values and at least one price component
                // exists), and the position does not complement others. Prices of complementing
                // positions are handled in the addition branch below.
                if (input.PriceCompositionRequired)
                {
                    if (input.LabourComponents.Values.Any())
                    {
                        returnObject.PriceComponentLabourTime = input.LabourComponents.TotalTime;
                    }
                    for (var i = 0; i < input.PriceComponents.Count; i++)
                    {
                        if (input.PriceComponents[i].Values.Any())
                        {
                            // The first four components fill slots 1 to 4, and every later
                            // component with values is added to slot 4. For example, component
                            // prices 10, 20, 30, 40, 5 and 7 give PriceComponent4 = 40 + 5 + 7 =
                            // 52. Components without values are skipped, so their slot stays
                            // unset.
                            switch (i)
                            {
                                case 0:
                                    returnObject.PriceComponent1 = input.PriceComponents[i].Price;
                                    break;
                                case 1:
                                    returnObject.PriceComponent2 = input.PriceComponents[i].Price;
                                    break;
                                case 2:
                                    returnObject.PriceComponent3 = input.PriceComponents[i].Price;
                                    break;
                                case 3:
                                    returnObject.PriceComponent4 = input.PriceComponents[i].Price;
                                    break;
                                default:
                                    returnObject.PriceComponent4 = (returnObject.PriceComponent4 ?? 0) + input.PriceComponents[i].Price;
                                    break;
                            }
                        }
                    }
                }
                // Setting the unit price
                if (input.PriceComponents.Any(comp => comp.Values.Any()) || input.LabourComponents.Values.Any())
                {
                    // The unit price is written whenever any component or the labour components
                    // have values, whether or not a price composition is required.
                    returnObject.OfferedPrice = input.UnitPrice.WithMaxAbsoluteValue(99999999.999M);
                }
            }

            // Classification writes OfferedTotalPrice and the position kinds first. The addition
            // branch and the catalogue data further down can overwrite the agio and total fields
            // afterwards.
            SetPositionClassification(input, returnObject, gaebExportOptions, elementCacheHelper);

            // Postion Obsolete
            returnObject.PositionObsolete = input.ComissionStatus == ComissionStatus.Removed;

            // A position that is complemented by others is marked BaseType. One that complements
            // others is marked Addition only if the cache returns at least one complemented
            // position.
            if (input.Complemented)
            {
                returnObject.AdditionType = AdditionTypes.BaseType;
            }
            else if (elementCacheHelper.PositionComplementsOthers(input))
            {
                var complementedPositions = elementCacheHelper.PositionsThatAreComplemented(input).ToList();
                if (complementedPositions.Count > 0)
                {
                    returnObject.AdditionType = AdditionTypes.Addition;
                }
                else
                {
                    returnObject.AdditionType = AdditionTypes.None;
                }

                // Additions
                if (gaebExportOptions.IncludePrices)
                {
                    if (input.PriceComponents.Any(pc => pc.Values.Any() || input.LabourComponents.Values.Any()))
                    {
                        // The base for the agio is the sum of DeductedPrice over the complemented
                        // positions. A position without total counts only if it is commissioned.
                        var priceSum = complementedPositions
                            .Where(cp => cp.PriceType != PriceType.WithoutTotal
                                || cp.ComissionStatus == ComissionStatus.Commissioned)
                            .Sum(p => p.DeductedPrice);

                        if (input.PriceComponents.Any(comp => comp.Values.Any()) || input.LabourComponents.Values.Any())
                        {
                            returnObject.OfferedTotalAgio = priceSum;
                            // The zero checks prevent a decimal division by zero. With either
                            // value at zero, the rate is written as 0.
                            if (input.TotalPrice == 0 || priceSum == 0)
                            {
                                returnObject.OfferedAgioRate = 0;
                            }
                            else
                            {
                                // The rate is the percentage of this position's total against the
                                // complemented sum. For example, a total of 150 against a sum of
                                // 1000 gives 100 * 150 / 1000 = 15.
                                var agioRate = (100 * input.TotalPrice) / priceSum;
                                returnObject.OfferedAgioRate = agioRate;
                            }
                        }
                    }
                }
            }
            else
            {
                returnObject.AdditionType = AdditionTypes.None;
            }

            // Repetition
            if (input.RepetitionTo.HasValue)
            {
                // If the referenced origin position is not found in the cache, no repetition data
                // is written at all.
                var originPosition = elementCacheHelper.GetPositionById(input.RepetitionTo.Value);
                if (originPosition != null)
                {
                    returnObject.RepeatEnum = PositionRepeatEnum.RepeatPosition;
                    returnObject.RepeatBaseItemNumber = originPosition.ToGaeb90ItemNumber();
                }
            }
            else if (elementCacheHelper.PositionIsBaseForRepetition(input.Id))
            {
                returnObject.RepeatEnum = PositionRepeatEnum.BasePosition;
            }

            // Positiontype
            returnObject.PositionType = input.SubDescriptions.Any()
                ? PositionTypeEnum.LeadPosition
                : PositionTypeEnum.RegularPosition;

            // Subdescriptions
            returnObject.SubDescriptions = input.SubDescriptions.Count == 0
                ? null
                : input.SubDescriptions.Select(curr =>
                {
                    // Each sub-description is mapped on its own. Amount is null when it has no
                    // quantity components, blank long and short texts become null, and the text
                    // system starts as FreeText. An empty sub-description list yields null rather
                    // than an empty list, and any sub-descriptions make the parent a lead
                    // position.
                    var description = new SubDescription
                    {
                        Amount = curr.QuantityComponents.Any() ? curr.Quantity.WithMaxAbsoluteValue(99999999.999M) : (decimal?)null,
                        AmountToBeEnteredByBidder = curr.AmountToBeEnteredByBidder,
                        HasBidderText = curr.AdditionType == AdditionType.ByBidder,
                        HasBuyerText = curr.AdditionType == AdditionType.ByBuyer,
                        LongTexts = !string.IsNullOrWhiteSpace(curr.LongText)
                            ? new List<LongText> { new LongText { Text = curr.LongText } }
                            : null,
                        ShortText = !string.IsNullOrWhiteSpace(curr.ShortText)
                            ? new ShortText { Text = curr.ShortText }
                            : null,
                        TextSystem = TextSystemType.FreeText,
                        Order = curr.Identifier.WithMaxLength(2),
                        UnitTag = string.IsNullOrWhiteSpace(curr.UnitTag) ? null : curr.UnitTag.WithMaxLength(4)
                    };

                    // The execution-description identifier is copied only when the cache returns a
                    // non-blank value for the reference.
                    if (curr.ExecutionDescriptionReference.HasValue)
                    {
                        var executionDescriptionIdentifier = elementCacheHelper.GetIdentifierForExecutionDescriptionOrNull(curr.ExecutionDescriptionReference.Value);
                        if (!string.IsNullOrWhiteSpace(executionDescriptionIdentifier))
                        {
                            description.RepeatRefExecDescr = executionDescriptionIdentifier;
                        }
                    }

                    // A non-blank standard reference switches the text system to StLB or STLK. Any
                    // other reference type keeps FreeText but still stores the reference number.
                    if (!string.IsNullOrWhiteSpace(curr.StandardizedDescription?.StandardReference))
                    {
                        description.Stlnr = curr.StandardizedDescription.StandardReference.WithMaxLength(17);
                        switch (curr.StandardizedDescription.StandardReferenceType)
                        {
                            case StandardReferenceType.StLB:
                                description.TextSystem = TextSystemType.StLB;
                                break;
                            case StandardReferenceType.StLK:
                                description.TextSystem = TextSystemType.STLK;
                                break;
                        }
                    }

                    return description;
                }).ToList();

            // The text system is reset to FreeText here so that only the standard-reference check
            // below can change it.
            returnObject.TextSystem = TextSystemType.FreeText;

            if (!string.IsNullOrWhiteSpace(input.UnitTag))
            {
                // The unit tag is cut to its first four characters, so "Stunde" becomes "Stun".
                returnObject.UnitTag = input.UnitTag.Length <= 4 ? input.UnitTag : input.UnitTag.Substring(0, 4);
            }

            if (input.QuantityAssignments.Any())
            {
                // The list is created only when there are quantity assignments, so positions
                // without any keep the default value.
                returnObject.QuantityAssignments = new List<QuantityAssignment>();
                foreach (var quantityAssignment in input.QuantityAssignments)
                {
                    var gaebQuantityAssignment = new QuantityAssignment
                    {
                        Amount = quantityAssignment.Quantity.WithMaxAbsoluteValue(99999999.999M),
                        BurdenCenterBuyer = quantityAssignment.CatalogueReferences.FirstOrDefault()?.CatalogueReferenceKey.WithMaxLength(9)
                    };
                    returnObject.QuantityAssignments.Add(gaebQuantityAssignment);
                }
            }

            if (!string.IsNullOrWhiteSpace(input.StandardizedDescription?.StandardReference))
            {
                returnObject.Stlnr = input.StandardizedDescription.StandardReference.WithMaxLength(17);
                switch (input.StandardizedDescription.StandardReferenceType)
                {
                    case StandardReferenceType.StLB:
                        returnObject.TextSystem = TextSystemType.StLB;
                        break;
                    case StandardReferenceType.StLK:
                        returnObject.TextSystem = TextSystemType.STLK;
                        break;
                }
            }

            // A resolved execution-description reference sets RepeatEnum to
            // ReferencesExecutionDescription and replaces any repetition marking made earlier.
            if (input.ExecutionDescriptionReference.HasValue)
            {
                var executionDescriptionIdentifier = elementCacheHelper.GetIdentifierForExecutionDescriptionOrNull(input.ExecutionDescriptionReference.Value);
                if (!string.IsNullOrWhiteSpace(executionDescriptionIdentifier))
                {
                    returnObject.RepeatRefExecDescr = executionDescriptionIdentifier;
                    returnObject.RepeatEnum = PositionRepeatEnum.ReferencesExecutionDescription;
                }
            }

            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                // The data is read from the key of the first catalogue reference with this exact
                // catalogue name. The key is expected to hold three parts separated by ';'.
                var complementingPositionData = input.CatalogueReferences
                    .FirstOrDefault(catRef => catRef.Catalogue?.Name == "Dravitia.AVA.Zuschlagspositionsdaten")
                    ?.CatalogueReferenceKey;
                if (!string.IsNullOrWhiteSpace(complementingPositionData))
                {
                    var dataParts = complementingPositionData.Split(';');
                    // All three parts must parse with invariant culture, for example
                    // "1200.50;200;20", before any field is written. If one part fails, the values
                    // computed earlier stay in place. If all succeed, they replace the total
                    // price, total agio and agio rate set above.
                    if (dataParts.Length == 3
                        && decimal.TryParse(dataParts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var totalPrice)
                        && decimal.TryParse(dataParts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var totalAgio)
                        && decimal.TryParse(dataParts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var agioRate))
                    {
                        returnObject.OfferedTotalPrice = totalPrice;
                        returnObject.OfferedTotalAgio = totalAgio;
                        returnObject.OfferedAgioRate = agioRate;
                    }
                }
            }

            if (exportPlugin != null)
            {
                // The end hook runs last and sees the fully populated record.
                exportPlugin.HandlePositionEnd(input, returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Sets the offered total price and the two position-kind fields, then delegates
        /// alternative grouping. The order matters: PositionKind1 set for hourly paid work can be
        /// replaced by the switch or by the alternative-group step.
        /// </summary>
        private static void SetPositionClassification(ServiceSpecificationContents.Position input, Position returnObject, GAEBExportOptions gaebExportOptions, ElementCacheHelper elementCacheHelper)
        {
            // Total Price
            if (gaebExportOptions.IncludePrices)
            {
                // The total price is written only for positions with a total that have price or
                // labour values.
                if (input.PriceType == PriceType.WithTotal
                    && input.PriceComponents.Any(pc => pc.Values.Any() || input.LabourComponents.Values.Any()))
                {
                    returnObject.OfferedTotalPrice = input.TotalPrice.WithMaxAbsoluteValue(9999999999.99M);
                }
            }

            if (input.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.PositionKind1 = PositionKindOneEnum.LabourPosition;
            }

            switch (input.PositionType)
            {
                case PositionType.Alternative:
                    returnObject.PositionKind1 = PositionKindOneEnum.AlternativePosition;
                    break;
                case PositionType.Optional:
                    // Optional positions always get a PositionKind2, with or without sum depending
                    // on the price type. Other non-alternative positions get NecessityPosition
                    // only when they have no total.
                    if (input.PriceType == PriceType.WithTotal)
                    {
                        returnObject.PositionKind2 = PositionKindTwoEnum.NecessityPositionWithSum;
                    }
                    else
                    {
                        returnObject.PositionKind2 = PositionKindTwoEnum.NecessityPosition;
                    }
                    break;
                default:
                    if (input.PriceType == PriceType.WithoutTotal)
                    {
                        returnObject.PositionKind2 = PositionKindTwoEnum.NecessityPosition;
                    }
                    break;
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);
        }

        /// <summary>
        /// Fills the alternative descriptor along four paths. An alternative pointing at a base
        /// position takes the cache index, padded and limited. An alternative without a base link
        /// uses its own identifiers. A base position gets only a group. Any other position copies
        /// whichever identifiers it has.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(Position returnObject, ServiceSpecificationContents.Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo.HasValue)
            {
                // If the cache has no index for the base position, group 1 is used. The group is
                // formatted with three digits and limited to 999, so 7 becomes "007" and 1234
                // becomes "999", and the alternative id is limited to 9.
                var baseIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier.HasValue)
                {
                    returnObject.AlternativeDescriptorPosition = new AlternativeDescriptor
                    {
                        BasicAlternativeGroup = $"{(baseIndex > 999 ? 999 : baseIndex):000}",
                        IDofAlternative = input.AlternativeIdentifier > 9 ? 9 : input.AlternativeIdentifier
                    };
                    returnObject.PositionKind1 = PositionKindOneEnum.AlternativePosition;
                }
            }
            else
            {
                if (input.PositionType == PositionType.Alternative)
                {
                    // Here the id defaults to 1 and the group is written without padding, so group
                    // 7 becomes "7". A missing group becomes "000".
                    returnObject.AlternativeDescriptorPosition = new AlternativeDescriptor
                    {
                        IDofAlternative = input.AlternativeIdentifier ?? 1,
                        BasicAlternativeGroup = input.AlternativeGroupIdentifier.HasValue ? string.Format("{0}", input.AlternativeGroupIdentifier) : "000"
                    };
                    returnObject.PositionKind1 = PositionKindOneEnum.AlternativePosition;
                }
                else
                {
                    if (elementCacheHelper.IsBasePosition(input.Id))
                    {
                        // Base positions get a padded group from the cache index and no
                        // alternative id.
                        var baseIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                        returnObject.AlternativeDescriptorPosition = new AlternativeDescriptor
                        {
                            BasicAlternativeGroup = $"{(baseIndex > 999 ? 999 : baseIndex):000}"
                        };
                        returnObject.PositionKind1 = PositionKindOneEnum.BasePosition;
                    }
                    else
                    {
                        // For other positions, the identifiers are copied without limits or
                        // padding. The descriptor is created only when at least one of them is
                        // present.
                        if (input.AlternativeIdentifier.HasValue)
                        {
                            returnObject.AlternativeDescriptorPosition = new AlternativeDescriptor
                            {
                                IDofAlternative = input.AlternativeIdentifier
                            };
                        }
                        if (input.AlternativeGroupIdentifier.HasValue)
                        {
                            if (returnObject.AlternativeDescriptorPosition == null)
                            {
                                returnObject.AlternativeDescriptorPosition = new AlternativeDescriptor();
                            }
                            returnObject.AlternativeDescriptorPosition.BasicAlternativeGroup = $"{input.AlternativeGroupIdentifier}";
                        }
                    }
                }
            }
        }
    }
}
