/*
 * Builds the GAEB 90 project information record for one service specification of a project, picked
 * by its index. Get settles the exchange phase, letting an explicit target in the options override
 * the specification's own phase, then fills the finishing description (counts, sums, tax,
 * discount) and the general information (labels, dates, price info). It then decides whether the
 * long version is exported. The export options are defaulted once in Get and handed to every
 * helper, which read them without a null check.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo.Info;
using System;
using System.Linq;
using Position = Dravitia.AVA.Contents.ServiceSpecificationContents.Position;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    /// <summary>
    /// Gets ProjectInformations of Gaeb 90 Format
    /// </summary>
    internal static class GetProjectInformations
    {
        /// <summary>
        /// Get ProjectInformations object of Gaeb 90 library
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ProjectInformations Get(Project input, int servSpecIndex, GAEBExportOptions gaebExportOptions = null)
        {
            var returnObject = new ProjectInformations();
            // Must run before the helper calls below, since GetFinishingDescription,
            // GetInformations and GetPriceInfo dereference the options directly.
            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            // The service specification's own exchange phase is used if no target is set
            ExchangePhase targetExchangePhase = gaebExportOptions.TargetExchangePhase == ExchangePhase.Undefined
                ? input.ServiceSpecifications[servSpecIndex].ExchangePhase
                : gaebExportOptions.TargetExchangePhase;

            // The phase is mapped to its GAEB 90 code here; a phase still Undefined after the
            // override check stays Undefined.
            returnObject.ExchangePhase = ExchangePhaseForGaeb90(targetExchangePhase);
            returnObject.FinishingDescription = GetFinishingDescription(input, servSpecIndex, gaebExportOptions);
            returnObject.Information = GetInformations(input, servSpecIndex, gaebExportOptions);

            // The recursive element sequence is enumerated again by each Any call below.
            var elements = input.ServiceSpecifications[servSpecIndex].RecursiveElements();
            // Check if any descriptionblocks in the output will contain long text, which means that we have to export a long version of the project information
            if (elements.OfType<IDescription>().Any(descr => !string.IsNullOrWhiteSpace(descr.LongText)))
            {
                // Long text in any description block wins; only when none has long text does a
                // non-blank position short text set the flag to false, and if neither holds the
                // flag is left untouched.
                returnObject.IsLongVersion = true;
            }
            else if (elements.OfType<Position>()
                .Any(curr => !string.IsNullOrWhiteSpace(curr.ShortText)))
            {
                returnObject.IsLongVersion = false;
            }

            return returnObject;
        }

        private static Informations GetInformations(Project project, int servSpecIndex, GAEBExportOptions gaebExportOptions)
        {
            var servSpec = project.ServiceSpecifications[servSpecIndex];
            // A null element yields null here and so counts as not being a lot.
            var containsBatches = servSpec.RecursiveElements().OfType<INumberedElement>().Any(i => i?.ItemNumber.IsLot == true);
            // ContainsPrices is true only when prices are included and either the flat sum or some
            // position's unit price is nonzero. Text fields are stripped of line breaks and cut to
            // the record's widths: site 20, description 40, award identifiers 15.
            var returnObject = new Informations
            {
                ContainsBatches = containsBatches,
                ContainsChangeOfLabourPrice = false,
                ContainsPrices = gaebExportOptions.IncludePrices && (servSpec.PriceInformation.FlatSum != 0 || servSpec.RecursiveElements()
                                 .OfType<Position>()
                                 .Any(current => current.UnitPrice != 0)),
                GaebVersionYear = "90",
                InfoLabelSite = project.ProjectInformation?.Site?.Name?.WithoutLinebreaks()?.WithMaxLength(20),
                ItemNumberSchema = GetItemNumberSchema.Get(project),
                LabelingProject = project.ProjectInformation.Name,
                PriceInformation = GetPriceInfo(servSpec, gaebExportOptions),
                ServiceSpecDate = servSpec.CreationDate,
                ServiceSpecDecisionDate = servSpec.DecisionDate,
                ServiceSpecDescription = servSpec.Description.WithoutLinebreaks().WithMaxLength(40),
                ServiceSpecOfferDate = servSpec.OfferByDate,
                OpeningOfferIdBuyer = project.ProjectInformation?.Buyer?.AwardIdentifier?.WithoutLinebreaks()?.WithMaxLength(15),
                OpeningOfferIdBidder = project.ServiceSpecifications[servSpecIndex]?.Bidder?.AwardIdentifier?.WithoutLinebreaks()?.WithMaxLength(15),
            };

            // GAEB 90 doesn't differentiate between buyers and sellers
            if (!string.IsNullOrWhiteSpace(project.ServiceSpecifications[servSpecIndex].Bidder?.Name))
            {
                // Set only for a non-blank name, cut to 60 characters; otherwise the bidder label
                // stays unset.
                returnObject.LabelingBidder = project.ServiceSpecifications[servSpecIndex].Bidder.Name.WithoutLinebreaks().WithMaxLength(60);
            }

            if (!string.IsNullOrWhiteSpace(project.ProjectInformation?.Buyer?.Name))
            {
                // Same rule as the bidder: a blank or missing buyer name leaves the label unset.
                returnObject.LabelingBuyer = project.ProjectInformation.Buyer.Name.WithoutLinebreaks().WithMaxLength(60);
            }

            return returnObject;
        }

        private static PriceInfo GetPriceInfo(ServiceSpecification servSpec, GAEBExportOptions gaebExportOptions)
        {
            var priceInfo = new PriceInfo();

            // Currency names and price component names are each exported only when their own
            // option is on.
            if (gaebExportOptions.IncludeCurrencyInformation)
            {
                priceInfo.CurrencyLong = servSpec.ProjectInformation.CurrencyLong.WithoutLinebreaks()
                    .WithMaxLength(50);
                priceInfo.CurrencyShort = servSpec.ProjectInformation.CurrencyShort.WithoutLinebreaks()
                    .WithMaxLength(6);

                // Only the pair short "€" with long "Euro" in any casing becomes "_"; for example
                // "€" with "EURO" gives "_", while "€" with another long name keeps "€".
                if (priceInfo.CurrencyShort == "€")
                {
                    // _ for Euro, otherwise € directly
                    if(priceInfo.CurrencyLong?.Equals("Euro", StringComparison.OrdinalIgnoreCase) ?? false)
                    {
                        priceInfo.CurrencyShort = "_";
                    }
                }
            }

            if (gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                priceInfo.DescriptionLabourTime = servSpec.ProjectInformation.LabourTimeLabel.WithoutLinebreaks();
                // With no price components the array stays unset. With six components the size is
                // capped at 4 and only indexes 0 to 3 are copied.
                if (servSpec.ProjectInformation.PriceComponents.Count > 0)
                {
                    // Can have max. 4
                    var priceComponentSize = servSpec.ProjectInformation.PriceComponents.Count > 4 
                        ? 4 
                        : servSpec.ProjectInformation.PriceComponents.Count;
                    priceInfo.PriceComponents = new string[priceComponentSize];
                    for (int i = 0; i < priceInfo.PriceComponents.Length; i++)
                    {
                        priceInfo.PriceComponents[i] = servSpec.ProjectInformation.PriceComponents[i].WithoutLinebreaks();
                    }
                }
            }

            return priceInfo;
        }

        private static FinishingDescriptions GetFinishingDescription(Project project, int servSpecIndex, GAEBExportOptions gaebExportOptions)
        {
            var returnObject = new FinishingDescriptions();
            var servSpec = project.ServiceSpecifications[servSpecIndex];
            // The position count is filled even when prices are excluded.
            returnObject.CountOfPositions = servSpec.RecursiveElements().OfType<Position>().Count();
            if (gaebExportOptions.IncludePrices)
            {
                // The factor is stored as one minus the deduction, bounded by 9.99999; a deduction
                // of 0.05 gives 0.95, and a zero deduction gives null.
                returnObject.DeductionFactor = servSpec.DeductionFactor != 0
                    ? (decimal?) (decimal.One - servSpec.DeductionFactor).WithMaxAbsoluteValue(9.99999m)
                    : null;
                // A zero flat sum is written as null rather than 0.
                returnObject.NetFlatSum = servSpec.PriceInformation.FlatSum != 0
                    ? (decimal?)servSpec.PriceInformation.FlatSum
                    : null;

                if (!servSpec.PriceInformation.HasUnsetTaxRate)
                {
                    // The rate fraction becomes a percentage, e.g. 0.19 gives 19, bounded by
                    // 99.99; an unset rate leaves Tax untouched.
                    returnObject.Tax = (servSpec.PriceInformation.TaxRate * 100).WithMaxAbsoluteValue(99.99m);
                }

                // Net and gross deducted totals are both bounded by 9999999999.99.
                returnObject.TotalNetSum = servSpec.TotalPrice.WithMaxAbsoluteValue(9999999999.99m);
                returnObject.TotalSum = servSpec.TotalPriceGrossDeducted.WithMaxAbsoluteValue(9999999999.99m);

                if (servSpec.PriceInformation.TradeDiscounts.Any())
                {
                    // Take the biggest rate
                    var mainTradeDiscount = servSpec.PriceInformation.TradeDiscounts
                        .OrderByDescending(discount => discount.Rate)
                        .First();
                    // Only the discount with the largest rate is exported, and among equal rates
                    // the first in list order; a rate of 0.03 becomes 3, and the deadline comes
                    // from the same discount.
                    returnObject.TradeDiscount = mainTradeDiscount.Rate * 100;
                    returnObject.TradeDiscountDeadline = mainTradeDiscount.Deadline;
                }
            }

            return returnObject;
        }

        /// <summary>
        /// Parse
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DataExchangePhase ExchangePhaseForGaeb90(ExchangePhase input)
        {
            // Base through Grant map in order to D81 through D86; Undefined and any value not
            // listed map to Undefined.
            switch (input)
            {
                case ExchangePhase.Undefined:
                    return DataExchangePhase.Undefined;
                case ExchangePhase.Base:
                    return DataExchangePhase.D81;
                case ExchangePhase.CostEstimate:
                    return DataExchangePhase.D82;
                case ExchangePhase.OfferRequest:
                    return DataExchangePhase.D83;
                case ExchangePhase.Offer:
                    return DataExchangePhase.D84;
                case ExchangePhase.SideOffer:
                    return DataExchangePhase.D85;
                case ExchangePhase.Grant:
                    return DataExchangePhase.D86;
                default:
                    return DataExchangePhase.Undefined;
            }
        }
    }
}
