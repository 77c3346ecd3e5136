/*
 * Fills the GAEB award-info block from the project's single service specification. Get validates
 * the project, adds cash discounts, currency, submission details, the award category and the
 * special contract type. It then hands off to SetAwardInfoProperties for dates, warranty,
 * guarantees and contract data. Export options decide whether prices, submission information and
 * warranty data are written. Unset values, meaning default dates, zero percentages or blank
 * strings, are left out rather than written as empty.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetAwardInfo
    {
        /// <summary>
        /// Returns an instance of tgAwardInfo for the single service specification of the project
        /// </summary>
        /// <param name="parentProject">The project in which the service specification is encapsulated</param>
        /// <param name="gaebExportOptions">Additional options for the GAEB XML 3.1 export</param>
        public static tgAwardInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject is null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            // The same single-specification rule as GetAward applies, because the info is read
            // from ServiceSpecifications[0].
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions is null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var mainSpec = parentProject.ServiceSpecifications[0];

            var toReturn = new tgAwardInfo();

            // No cash discount if there's no actual deadline or percentage
            var applicableTradeDiscounts = mainSpec.PriceInformation.TradeDiscounts.Where(td => td.Deadline != decimal.Zero || td.Rate != decimal.Zero).ToList();

            // Cash Discount
            var hasCashDiscount = applicableTradeDiscounts.Any();
            // Discounts are written only when prices are exported. The Where above has already
            // removed entries whose deadline and rate are both zero.
            if (hasCashDiscount && gaebExportOptions.IncludePrices) // Only the price variant has any relevant info sent
            {
                toReturn.CashDiscount = new List<tgCashDiscount>();
                foreach (var currentTradeDiscount in applicableTradeDiscounts)
                {
                    // Rates are stored as fractions and GAEB expects percent, so a rate of 0.03
                    // with a deadline of 14 becomes DiscountPcnt 3 and Days "14".
                    toReturn.CashDiscount.Add(new tgCashDiscount
                    {
                        DiscountPcnt = currentTradeDiscount.Rate * 100,
                        Item = new tgCashDiscountCashDiscDays
                        {
                            Days = currentTradeDiscount.Deadline.ToString()
                        }
                    });
                }
            }

            // Currency fields are always copied, regardless of options.
            toReturn.Cur = mainSpec.ProjectInformation.CurrencyShort;
            toReturn.CurLbl = mainSpec.ProjectInformation.CurrencyLong;

            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                if (mainSpec.DecisionDate != default)
                {
                    toReturn.EvalEnd = mainSpec.DecisionDate;
                }

                if (mainSpec.OfferByDate != default)
                {
                    toReturn.OpenDate = mainSpec.OfferByDate.Date;
                    // The time of day is carried on DateTime.MinValue. An offer deadline at 10:30
                    // gives OpenDate with the date only and OpenTime 0001-01-01 10:30:00.
                    toReturn.OpenTime = DateTime.MinValue.AddSeconds(mainSpec.OfferByDate.TimeOfDay.TotalSeconds);
                }

                // Copied as is, including when it is null or blank.
                toReturn.SubmLoc = mainSpec.SubmissionLocation;

                // Award types without a case leave Cat unset.
                switch (mainSpec.ProjectInformation.AwardType)
                {
                    case AwardType.OpenProcurement:
                        toReturn.Cat = tgAwardInfoCat.OpenProc;
                        break;
                    case AwardType.ClosedProducrement:
                        toReturn.Cat = tgAwardInfoCat.ClosedProc;
                        break;
                    case AwardType.NegotiationProcurementWithoutPublicAnnouncement:
                        toReturn.Cat = tgAwardInfoCat.NegProc;
                        break;
                    case AwardType.OpenCall:
                        toReturn.Cat = tgAwardInfoCat.OpenCall;
                        break;
                    case AwardType.SelectedCallWithoutPublicCompetition:
                        toReturn.Cat = tgAwardInfoCat.SelectCall;
                        break;
                    case AwardType.DirectAward:
                        toReturn.Cat = tgAwardInfoCat.NegCont;
                        break;
                    case AwardType.InternationalNATOProcurement:
                        toReturn.Cat = tgAwardInfoCat.IntNATO;
                        break;
                    default:
                        break;
                }
            }

            // The special award kind is written regardless of the submission option. Kinds without
            // a case leave SpecialType unset.
            switch (mainSpec.ProjectInformation.SpecialAwardKind)
            {
                case SpecialAwardKind.MaintenanceContract:
                    toReturn.SpecialType = tgAwardInfoSpecialType.Maint;
                    break;
                case SpecialAwardKind.OutlineContract:
                    toReturn.SpecialType = tgAwardInfoSpecialType.MastAgree;
                    break;
                case SpecialAwardKind.OutlineForMaintenanceContract:
                    toReturn.SpecialType = tgAwardInfoSpecialType.MastMaintAgree;
                    break;
                default:
                    break;
            }

            // Other properties
            SetAwardInfoProperties(toReturn, mainSpec, gaebExportOptions);

            return toReturn;
        }

        /// <summary>
        /// Each value is copied only when it differs from its default, so an unset DateTime or a
        /// zero percentage produces no element.
        /// </summary>
        private static void SetAwardInfoProperties(tgAwardInfo awardInfo, ServiceSpecification servSpec, GAEBExportOptions gaebExportOptions)
        {
            if (servSpec.PlannedExecutionStart != default)
            {
                awardInfo.CnstStart = servSpec.PlannedExecutionStart;
            }

            if (servSpec.PlannedExecutionEnd != default)
            {
                awardInfo.CnstEnd = servSpec.PlannedExecutionEnd;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeWarrantyInformation)
            {
                if (servSpec.WarrantyDuration is not null)
                {
                    // The duration is written as text, and a unit other than years or months
                    // leaves WarrUnit unset.
                    awardInfo.WarrDur = $"{servSpec.WarrantyDuration.Duration}";
                    switch (servSpec.WarrantyDuration.Unit)
                    {
                        case DurationUnit.Years:
                            {
                                awardInfo.WarrUnit = tgAwardInfoWarrUnit.Years;
                                break;
                            }
                        case DurationUnit.Months:
                            {
                                awardInfo.WarrUnit = tgAwardInfoWarrUnit.Months;
                                break;
                            }
                        default:
                        break;
                    }
                }

                if (servSpec.WarrantyEnd != default)
                {
                    awardInfo.WarrEnd = servSpec.WarrantyEnd;
                }
            }

            if (servSpec.ApprovalDate != default)
            {
                awardInfo.AcceptDate = servSpec.ApprovalDate;
            }

            if (servSpec.BidDate != default)
            {
                awardInfo.BidDate = servSpec.BidDate;
            }

            if (servSpec.WarrantyBondPercentage != decimal.Zero)
            {
                // Converts a fraction to percent: 0.05 becomes 5. The same conversion applies to
                // the execution guarantee below.
                awardInfo.WarrantPcnt = servSpec.WarrantyBondPercentage * 100;
            }

            if (servSpec.ExecutionGuaranteePercentage != decimal.Zero)
            {
                awardInfo.PerformPcnt = servSpec.ExecutionGuaranteePercentage * 100;
            }

            if (!string.IsNullOrWhiteSpace(servSpec.TypeOfApproval))
            {
                awardInfo.AcceptType = servSpec.TypeOfApproval;
            }

            if (servSpec.ContractDate != default)
            {
                awardInfo.ContrDate = servSpec.ContractDate;
            }

            if (!string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
            {
                awardInfo.ContrNo = servSpec.ContractIdentifier;
            }
        }
    }
}
