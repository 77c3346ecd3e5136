/*
 * Converts one GAEB 90 position record into the AVA Position model. It seeds price components from
 * the project and fills up to four component slots plus a labour value from the record. When the
 * record carries only offered or assumed prices, it derives an extra price component or a quantity
 * from them. ReadPositionClassification sets service, price and position types and links
 * alternatives and repetitions through two dictionaries the caller shares across positions, so a
 * base position must be converted before the positions that refer to it. Execution-description
 * references and complementing-position data are queued on the Finalizer, and optional plugin
 * hooks run first and last.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Position = Dravitia.AVA.Contents.ServiceSpecificationContents.Position;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    /// <summary>
    /// Stateless converter; all cross-position state lives in the dictionaries and the Finalizer
    /// passed in by the caller.
    /// </summary>
    internal static class GetPosition
    {
        /// <summary>
        /// Builds and returns a new Position, and may also add entries to both dictionaries, the
        /// finalizer and the first service specification's catalogues.
        /// </summary>
        public static Position Get(
            Dravitia.GAEB.GAEB90.GAEB.Position gaeb90Position,
            GAEB_File_90 gaeb90File,
            Project parentProject,
            string batchIdentifier,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Finalizer finalizer,
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber,
            GaebImportConverterOptions importOptions = null,
            int hierarchyLevel = 0,
            IConverterPlugin importPlugin = null)
        {
            // A default options object lets the complementing-position branch further down read
            // its flag without a null check.
            if (importOptions == null)
            {
                importOptions = new GaebImportConverterOptions();
            }
            // The position is created before anything is read so the start hook receives the empty
            // target together with the source record.
            var tempPosition = new Position { HierarchyLevel = hierarchyLevel };

            // Call started hook
            importPlugin?.HandlePositionStart(tempPosition, gaeb90Position);

            // PositionObsolete is a nullable bool; only an explicit true marks the position as
            // removed, and null or false leave the status untouched.
            if (gaeb90Position.PositionObsolete != null && (bool)gaeb90Position.PositionObsolete)
            {
                tempPosition.ComissionStatus = ComissionStatus.Removed;
            }

            // If the data exchange phase is G82, the GAEB file only has 'OfferedData'
            // Therefore we have to map that data as actual position data
            // Otherwise in the worst case it might result in a PricingAndVolumeCalculationToleranceConflict
            // if the price and amount are both 0 and the OfferedTotal is not normalized

            foreach (var priceComponent in parentProject.ProjectInformation.PriceComponents)
            {
                // A new PriceComponent is built from each project-level component, so list indexes
                // follow the project's component order and the GAEB slots 1 to 4 below map to
                // indexes 0 to 3.
                tempPosition.PriceComponents.Add(new PriceComponent(priceComponent));
            }

            if (gaeb90Position.PriceComponent1 != null)
            {
                // Pads with empty components when the project defines fewer; for example, with one
                // project component and only PriceComponent3 set, two empty components are added
                // and index 2 receives the value.
                while (tempPosition.PriceComponents.Count < 1)
                {
                    tempPosition.PriceComponents.Add(new PriceComponent());
                }
                tempPosition.PriceComponents[0].Values.Add(new Calculation());
                // Values are written in invariant culture, so 12.5 becomes "12.5" whatever the
                // thread culture is.
                tempPosition.PriceComponents[0].Values[0].Formula = ((decimal)gaeb90Position.PriceComponent1).ToString(CultureInfo.InvariantCulture);
            }

            // A blank or whitespace tag leaves AddendumNumber unchanged.
            if (!string.IsNullOrWhiteSpace(gaeb90Position.AddendumTag))
            {
                tempPosition.AddendumNumber = gaeb90Position.AddendumTag;
            }

            if (gaeb90Position.PriceComponent2 != null)
            {
                while (tempPosition.PriceComponents.Count < 2)
                {
                    tempPosition.PriceComponents.Add(new PriceComponent());
                }
                tempPosition.PriceComponents[1].Values.Add(new Calculation());
                tempPosition.PriceComponents[1].Values[0].Formula = ((decimal)gaeb90Position.PriceComponent2).ToString(CultureInfo.InvariantCulture);
            }

            if (gaeb90Position.PriceComponent3 != null)
            {
                while (tempPosition.PriceComponents.Count < 3)
                {
                    tempPosition.PriceComponents.Add(new PriceComponent());
                }
                tempPosition.PriceComponents[2].Values.Add(new Calculation());
                tempPosition.PriceComponents[2].Values[0].Formula = ((decimal)gaeb90Position.PriceComponent3).ToString(CultureInfo.InvariantCulture);
            }

            if (gaeb90Position.PriceComponent4 != null)
            {
                while (tempPosition.PriceComponents.Count < 4)
                {
                    tempPosition.PriceComponents.Add(new PriceComponent());
                }
                tempPosition.PriceComponents[3].Values.Add(new Calculation());
                tempPosition.PriceComponents[3].Values[0].Formula = ((decimal)gaeb90Position.PriceComponent4).ToString(CultureInfo.InvariantCulture);
            }

            // The labour time value goes into LabourComponents rather than a price slot.
            if (gaeb90Position.PriceComponentLabourTime != null)
            {
                tempPosition.LabourComponents.Values.Add(new Calculation());
                tempPosition.LabourComponents.Values[0].Formula = ((decimal)gaeb90Position.PriceComponentLabourTime).ToString(CultureInfo.InvariantCulture);
            }

            // Unit prices take precedence over total prices, and offered values over assumed ones;
            // the total-price branch runs only when neither unit price is present.
            if (gaeb90Position.OfferedPrice != null ||
                        gaeb90Position.AssumedPrice != null)
            {
                var totalOfferedPrice = gaeb90Position.OfferedPrice ??
                    gaeb90Position.AssumedPrice ?? default(decimal);
                decimal unitPriceDifference = 0;

                // The component values set above may already yield a UnitPrice; only the gap to
                // the offered price is added. Example: offered 12.50 and current UnitPrice 10 give
                // a difference of 2.50.
                unitPriceDifference = totalOfferedPrice - tempPosition.UnitPrice;

                // Labour values count as components too, so a position with only labour time is
                // treated as already priced.
                var hasPriceComponents = tempPosition.PriceComponents.Any(comp => comp.Values.Any());
                hasPriceComponents = hasPriceComponents || tempPosition.LabourComponents.Values.Any();
                // A new component is added when the offered price differs from the current unit
                // price, or when the offered price is zero and nothing is priced yet, so that an
                // explicit zero is still recorded.
                if (unitPriceDifference != 0 || (totalOfferedPrice == 0 && !hasPriceComponents))
                {
                    tempPosition.PriceComponents.Add(new PriceComponent());
                    tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                    // The difference is written into the single value of the newly appended, last
                    // component.
                    tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values[tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values.Count - 1].Formula = unitPriceDifference.ToString(CultureInfo.InvariantCulture);
                }
            }
            else if (gaeb90Position.OfferedTotalPrice != null ||
                        gaeb90Position.AssumedTotalPrice != null)
            {
                // Without an amount no unit price can be derived from a total, so the total is
                // dropped in that case.
                if (gaeb90Position.Amount != null)
                {
                    var totalOfferedPrice = gaeb90Position.OfferedTotalPrice ??
                        gaeb90Position.AssumedTotalPrice ?? default(decimal);
                    var amount = (decimal)gaeb90Position.Amount;
                    // A zero total or zero amount is skipped; this also keeps the division below
                    // from dividing by zero.
                    if (totalOfferedPrice != 0 &&
                        amount != 0)
                    {
                        // Example: a total of 250 over an amount of 10 gives a unit price of 25,
                        // stored as a new last component.
                        var unitPrice = totalOfferedPrice / amount;
                        tempPosition.PriceComponents.Add(new PriceComponent());
                        tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                        tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values[tempPosition.PriceComponents[tempPosition.PriceComponents.Count - 1].Values.Count - 1].Formula = unitPrice.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

            // The amount becomes the single quantity formula; when it is absent the quantity stays
            // empty, which the D82 fallbacks below rely on.
            if (gaeb90Position.Amount != null)
            {
                tempPosition.QuantityComponents.Add(new Calculation { Formula = ((decimal)gaeb90Position.Amount).ToString(CultureInfo.InvariantCulture) });
            }

            // Copied as is, including null.
            tempPosition.UnitTag = gaeb90Position.UnitTag;
            // Null and empty sub-description lists are both skipped.
            if (gaeb90Position.SubDescriptions?.Count > 0)
            {
                foreach (var subDescription in gaeb90Position.SubDescriptions)
                {
                    tempPosition.SubDescriptions.Add(GetSubDescription.Get(subDescription, finalizer));
                }
            }

            // Description text is handed to GetIDescription, constructed with the target position
            // and the source record and then run via Get.
            var iDescription = new GetIDescription(tempPosition, gaeb90Position);
            iDescription.Get();

            // Item number parsing gets the batch identifier, the project's item number schema
            // (null when ProjectInformation is null) and the hierarchy level.
            if (!string.IsNullOrWhiteSpace(gaeb90Position.ItemNumber))
            {
                new GetItemNumber(tempPosition, gaeb90Position.ItemNumber, batchIdentifier, parentProject.ProjectInformation?.ItemNumberSchema, hierarchyLevel).Get();
            }

            if (gaeb90Position.QuantityAssignments?.Count > 0)
            {
                foreach (var quantityAssignment in gaeb90Position.QuantityAssignments)
                {
                    // A missing amount on an assignment becomes a quantity of 0.
                    var newQuantityAssignment = new QuantityAssignment
                    {
                        Quantity = quantityAssignment.Amount??default(decimal)
                    };
                    if (!string.IsNullOrWhiteSpace(quantityAssignment.BurdenCenterBuyer))
                    {
                        Catalogue gaebBurdenCenterCatalogue = null;
                        // The cost-unit catalogue is looked up by type and fixed name in the first
                        // service specification and created there only once, so later positions
                        // reuse it.
                        if (parentProject?.ServiceSpecifications?.Any() == true)
                        {
                            gaebBurdenCenterCatalogue = parentProject.ServiceSpecifications.First().ProjectCatalogues.FirstOrDefault(c => c.CatalogueType == CatalogueType.CostUnit && c.Name == "GAEB 90 Kostenstelle");

                            if (gaebBurdenCenterCatalogue == null)
                            {
                                gaebBurdenCenterCatalogue = new Catalogue
                                {
                                    CatalogueType = CatalogueType.CostUnit,
                                    Name = "GAEB 90 Kostenstelle"
                                };
                                parentProject.ServiceSpecifications.First().ProjectCatalogues.Add(gaebBurdenCenterCatalogue);
                            }
                        }
                        // The buyer's cost centre key is trimmed; with no service specification
                        // the reference keeps an empty Guid as its catalogue id.
                        newQuantityAssignment.CatalogueReferences.Add(new CatalogueReference { CatalogueReferenceKey = quantityAssignment.BurdenCenterBuyer.Trim(), CatalogueReferenceId = gaebBurdenCenterCatalogue?.Id ?? default });
                    }

                    tempPosition.QuantityAssignments.Add(newQuantityAssignment);
                }
            }

            // Classification reads and extends the shared dictionaries, so it has to run for
            // positions in document order.
            ReadPositionClassification(gaeb90Position, tempPosition, gaeb90File, basePositionIdsByGroupIdentifier, basePositionIdsByPositionItemNumber);

            tempPosition.AmountToBeEnteredByBidder = gaeb90Position.AmountToBeEnteredByBidder;
            // Price composition is required when the record asks for it, or when in phase D82 or
            // D83 the first price component is filled.
            tempPosition.PriceCompositionRequired = gaeb90Position.NeedsPriceComposition ||
                                  (gaeb90File.ProjectInformation?.ExchangePhase == DataExchangePhase.D82 && gaeb90Position.PriceComponent1 != null) ||
                                  (gaeb90File.ProjectInformation?.ExchangePhase == DataExchangePhase.D83 && gaeb90Position.PriceComponent1 != null);

            // In some projects, the "offered price" also seems to be the quantity of the service
            if (gaeb90File.ProjectInformation?.ExchangePhase == DataExchangePhase.D82 &&
                !tempPosition.QuantityComponents.Any() &&
                gaeb90Position.Amount == null &&
                gaeb90Position.OfferedPrice != null &&
                gaeb90Position.OfferedTotalPrice != null &&
                gaeb90Position.OfferedPrice != 0 &&
                gaeb90Position.OfferedTotalPrice != null)
            {
                // The guard requires a non-zero offered price, so this division cannot fail.
                // Example: 1000 / 300 = 3.3333…, rounded to 3.333.
                var calculatedQuantityFromPrices = gaeb90Position.OfferedTotalPrice / gaeb90Position.OfferedPrice;
                // Math.Round with no mode uses midpoint-to-even rounding, so 2.0005 becomes 2.000.
                var roundedQuantityFromPrices = Math.Round((decimal)calculatedQuantityFromPrices, 3);
                // The "0.000" format always writes three decimals, e.g. 4 becomes "4.000".
                tempPosition.QuantityComponents.Add(new Calculation { Formula = roundedQuantityFromPrices.ToString("0.000", CultureInfo.InvariantCulture) });
            }

            // Same as above - some G82 providers don't set the 'offered' quantity, the price is 
            // stored as the 'Gesamtbetrag' (TotalOfferedPrice)
            if (gaeb90File.ProjectInformation?.ExchangePhase == DataExchangePhase.D82 &&
                !tempPosition.QuantityComponents.Any() &&
                gaeb90Position.Amount == null &&
                gaeb90Position.OfferedPrice == null &&
                gaeb90Position.OfferedTotalPrice != null &&
                gaeb90Position.OfferedTotalPrice != 0 &&
                tempPosition.UnitPrice == 0)
            {
                // With only a total price, the position becomes a quantity of 1 priced at that
                // total, so quantity times unit price reproduces the total.
                tempPosition.QuantityComponents.Add(new Calculation { Formula = 1.ToString(CultureInfo.InvariantCulture) });
                // The total goes into the first component without a label, so labelled components
                // copied from the project are not used for it; an unlabelled one is created if
                // none exists.
                var mainPriceComponent = tempPosition.PriceComponents.FirstOrDefault(pc => string.IsNullOrWhiteSpace(pc.Label));
                if (mainPriceComponent == null)
                {
                    mainPriceComponent = new PriceComponent();
                    tempPosition.PriceComponents.Add(mainPriceComponent);
                }
                mainPriceComponent.Values.Add(
                    new Calculation { Formula = ((decimal)gaeb90Position.OfferedTotalPrice).ToString(CultureInfo.InvariantCulture) });
            }

            if (gaeb90Position.OfferedDeductionFactor != null)
            {
                // The offered factor is stored as its complement, for example 0.15 becomes 0.85.
                tempPosition.DeductionFactor = 1 - (decimal)gaeb90Position.OfferedDeductionFactor;
            }

            // Runs late, so the standardized description overwrites nothing set above.
            ReadStandardizedDescription(gaeb90Position, tempPosition);

            // According to the documentation, GAEB positions with more than one description can
            // wither repeat the Long-Text or refer to their own service execution description item number
            // If it's referred to, save it and try to link it later on during the "finalize" step of the conversion
            if (!string.IsNullOrWhiteSpace(gaeb90Position.RepeatRefExecDescr) &&
                finalizer?.ExecutionDescriptionReferencesByPositionId.ContainsKey(tempPosition.Id) == false)
            {
                // A null finalizer makes the condition false and skips this; an id already present
                // is not added twice.
                finalizer.ExecutionDescriptionReferencesByPositionId.Add(tempPosition.Id, gaeb90Position.RepeatRefExecDescr);
            }

            // Ready complementing position info with surcharges
            if (gaeb90Position.AdditionType == AdditionTypes.BaseType)
            {
                // Base positions and additions are registered with a flag so the finalizer can
                // pair them later; records of other addition types are not registered.
                finalizer.Gaeb90ComplementingPositionInformation.Add(new Gaeb90ComplementingPositionInformation
                {
                    IsBasePosition = true,
                    Position = tempPosition
                });
            }
            else if (gaeb90Position.AdditionType == AdditionTypes.Addition)
            {
                finalizer.Gaeb90ComplementingPositionInformation.Add(new Gaeb90ComplementingPositionInformation
                {
                    IsBasePosition = false,
                    Position = tempPosition
                });

                // The original total, agio amount and agio rate are kept in a catalogue only when
                // the options ask for it and all three values are present.
                if (importOptions.ReadOriginalComplementingPositionDataIntoCatalogues)
                {
                    var offeredTotalPrice = gaeb90Position.OfferedTotalPrice;
                    var offeredAgioAmount = gaeb90Position.OfferedTotalAgio;
                    var offeredAgioRate = gaeb90Position.OfferedAgioRate;
                    if (offeredTotalPrice != null &&
                        offeredAgioAmount != null &&
                        offeredAgioRate != null)
                    {
                        GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(tempPosition, finalizer, (decimal)offeredTotalPrice, (decimal)offeredAgioAmount, (decimal)offeredAgioRate);
                    }
                }
            }

            // Call ended hook
            importPlugin?.HandlePositionEnd(tempPosition, gaeb90Position);
            // The end hook has already seen the finished position, so changes it makes are part of
            // what is returned.
            return tempPosition;
        }

        /// <summary>
        /// Order matters: PriceType is decided before PositionType, and the fallback in the else
        /// branch near the end reads the PositionType set earlier in this method. The two
        /// dictionaries are filled as base positions are met, so alternatives and repetitions can
        /// link only to bases converted earlier.
        /// </summary>
        private static void ReadPositionClassification(
            Dravitia.GAEB.GAEB90.GAEB.Position gaeb90Position,
            Position tempPosition,
            GAEB_File_90 gaeb90File,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber)
        {
            // Only the labour kind sets a service type; otherwise ServiceType is left at its
            // default.
            if (gaeb90Position.PositionKind1 == PositionKindOneEnum.LabourPosition)
            {
                tempPosition.ServiceType = ServiceType.HourlyPaidWork;
            }
            /*
                Position Kind One will always describe the position type (normal,
                alternative group, alternative option, offer entry), position
                kind two will then describe the actual "usage" of the position
                This means that unfortunately in Gaeb90, quantity entries do not
                always have the type property set to quantity entry
            */
            if (gaeb90Position.PositionKind1 == PositionKindOneEnum.LumpSumService
                || gaeb90Position.PositionKind2 == PositionKindTwoEnum.NecessityPosition)
            {
                // Lump-sum and necessity positions carry no total.
                tempPosition.PriceType = PriceType.WithoutTotal;
            }
            else if (gaeb90File.ProjectInformation?.ExchangePhase == DataExchangePhase.D82
                && gaeb90Position.OfferedPrice != null
                && gaeb90Position.OfferedTotalPrice == null)
            {
                // Some G82 Gaeb90 Files just don't set the Lump sum values correctly
                // If the project phase is G82 and there is only the price but no total price, it's considered a lump sum
                tempPosition.PositionType = PositionType.Optional;
                tempPosition.PriceType = PriceType.WithoutTotal;
            }

            // Evaluated after the D82 branch, so an alternative kind overrides the Optional type
            // set there.
            if (gaeb90Position.PositionKind1 == PositionKindOneEnum.AlternativePosition)
            {
                tempPosition.PositionType = PositionType.Alternative;
            }
            else if (gaeb90Position.PositionKind2 == PositionKindTwoEnum.NecessityPositionWithSum
                || gaeb90Position.PositionKind2 == PositionKindTwoEnum.NecessityPosition)
            {
                tempPosition.PositionType = PositionType.Optional;
            }

            // With a group descriptor, the group number and base/alternative links come from the
            // descriptor; without one, only positions already typed Alternative get default
            // identifiers.
            if (gaeb90Position.AlternativeDescriptorPosition?.BasicAlternativeGroup != null)
            {
                // A non-numeric group leaves AlternativeGroupIdentifier unset but the string is
                // still used as the dictionary key below.
                if (int.TryParse(gaeb90Position.AlternativeDescriptorPosition.BasicAlternativeGroup, out int alternativeGroupIdentifier))
                {
                    // Negative group numbers are stored as positive, so "-3" becomes 3.
                    if (alternativeGroupIdentifier < 0)
                    {
                        alternativeGroupIdentifier *= -1;
                    }
                    tempPosition.AlternativeGroupIdentifier = alternativeGroupIdentifier;
                }
                // An alternative links to its base only if a base with the same group string was
                // converted before it.
                if (gaeb90Position.AlternativeDescriptorPosition.IDofAlternative != null &&
                   basePositionIdsByGroupIdentifier
                    .ContainsKey(gaeb90Position.AlternativeDescriptorPosition.BasicAlternativeGroup))
                {
                    tempPosition.AlternativeTo =
                        basePositionIdsByGroupIdentifier[gaeb90Position.AlternativeDescriptorPosition.BasicAlternativeGroup];
                    tempPosition.AlternativeIdentifier = gaeb90Position.AlternativeDescriptorPosition.IDofAlternative;
                    // Different vendors are using signed values for alternative positions. Normal positions are named by ascending
                    // numbers, while alternatives are named by ascending negative numbers. Therefore, -1 describes the first
                    // alternative, -2 the second and so on, while the normal positions are describes by 1, 2, 3, ...
                    // Update: After further research, we found that alternative positions aren't always described like this,
                    // niot so the maximum length of 5 digits can be taken advantage of. Positions can have IDs of any length
                    // using any characters, as long as it makes sense for natural human sorting.
                }
                else
                {
                    // The first record of a group without an alternative id registers itself as
                    // the group's base; a later record without an id in the same group gets no
                    // identifier at all.
                    if (gaeb90Position.AlternativeDescriptorPosition.IDofAlternative == null &&
                        !basePositionIdsByGroupIdentifier.ContainsKey(gaeb90Position.AlternativeDescriptorPosition.BasicAlternativeGroup))
                    {
                        // The identifier is set to 0 only when the kind is explicitly a base
                        // position.
                        basePositionIdsByGroupIdentifier.Add(gaeb90Position.AlternativeDescriptorPosition.BasicAlternativeGroup, tempPosition.Id);
                        if (gaeb90Position.PositionKind1 == PositionKindOneEnum.BasePosition)
                        {
                            tempPosition.AlternativeIdentifier = 0;
                        }
                    }
                    else if (gaeb90Position.AlternativeDescriptorPosition.IDofAlternative != null)
                            {
                        // An alternative whose base is not yet known keeps its id but gets no
                        // AlternativeTo link.
                        tempPosition.AlternativeIdentifier = gaeb90Position.AlternativeDescriptorPosition.IDofAlternative;
                    }
                }
            }
            else
            {
                // An alternative without a descriptor is treated as alternative 1 of group 0.
                if (tempPosition.PositionType == PositionType.Alternative)
                {
                    tempPosition.AlternativeIdentifier = 1;
                    tempPosition.AlternativeGroupIdentifier = 0;
                }
            }

            // The first base position for an item number wins; later duplicates are not
            // registered.
            if (gaeb90Position.RepeatEnum == PositionRepeatEnum.BasePosition &&
                !basePositionIdsByPositionItemNumber.ContainsKey(gaeb90Position.ItemNumber))
            {
                basePositionIdsByPositionItemNumber.Add(gaeb90Position.ItemNumber, tempPosition.Id);
            }
            // A repetition is linked only when its base item number was registered earlier.
            if (gaeb90Position.RepeatEnum == PositionRepeatEnum.RepeatPosition
                && !string.IsNullOrWhiteSpace(gaeb90Position.RepeatBaseItemNumber)
                && basePositionIdsByPositionItemNumber.TryGetValue(gaeb90Position.RepeatBaseItemNumber, out Guid originalPositionId))
            {
                tempPosition.RepetitionTo = originalPositionId;
            }
        }

        /// <summary>
        /// Sets a standardized description only when a reference number is present; text systems
        /// other than StLB and STLK leave the reference type at its default.
        /// </summary>
        private static void ReadStandardizedDescription(
            Dravitia.GAEB.GAEB90.GAEB.Position gaeb90Position,
            Position tempPosition)
        {
            if (!string.IsNullOrWhiteSpace(gaeb90Position.Stlnr))
            {
                tempPosition.StandardizedDescription = new StandardizedDescription
                {
                    StandardReference = gaeb90Position.Stlnr
                };
                switch (gaeb90Position.TextSystem)
                {
                    case TextSystemType.StLB:
                        tempPosition.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLB;
                        break;
                    case TextSystemType.STLK:
                        tempPosition.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLK;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
