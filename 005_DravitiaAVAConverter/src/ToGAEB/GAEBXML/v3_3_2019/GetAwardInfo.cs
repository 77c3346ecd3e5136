/*
 * Fills the GAEB award info block from a project's single service specification. It sets the BoQ
 * id, cash discounts, currency, submission data and award category, then the special award type.
 * After that, SetAwardInfoProperties adds warranty, approval, bid, guarantee, contract and
 * execution data. Each optional group is guarded by a flag in GAEBExportOptions. Most date and
 * number fields are skipped while they still hold their default value, so unset data is left out
 * rather than written as zero or the minimum date.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetAwardInfo
    {
        public static tgAwardInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 {nameof(parentProject.ServiceSpecifications)}");
            }

            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            var servSpec = parentProject.ServiceSpecifications[0];

            var returnObject = new tgAwardInfo();

            // The BoQ id is the project's GAEB XML id when one is set. Otherwise it falls back to
            // the project Id as a string. ExcludeBoQID suppresses it entirely.
            if (!(gaebExportOptions?.GaebxmlV32Options?.ExcludeBoQID ?? false))
            {
                returnObject.BoQID = string.IsNullOrWhiteSpace(parentProject.GaebXmlId)
                    ? parentProject.Id.ToString()
                    : parentProject.GaebXmlId;
            }

            // Trade discounts with both a zero deadline and a zero rate count as unset and are
            // dropped. One with only a rate or only a deadline is kept.
            var cashDiscounts = servSpec.PriceInformation.TradeDiscounts.Where(td => td.Deadline != default(decimal) || td.Rate != default(decimal)).ToList();

            // Discounts are written only when prices are exported.
            if (cashDiscounts.Any() && gaebExportOptions.IncludePrices)
            {
                returnObject.CashDiscount = new();

                foreach (var td in cashDiscounts)
                {
                    // Rates are stored as fractions and written as percentages. Example: Rate 0.02
                    // with Deadline 14 becomes DiscountPcnt 2 and Days "14".
                    returnObject.CashDiscount.Add(new()
                    {
                        DiscountPcnt = td.Rate * 100,
                        Item = new tgCashDiscountCashDiscDays { Days = td.Deadline.ToString() }
                    });
                }
            }

            // Currency short and long labels are always copied, whatever the options say.
            returnObject.Cur = servSpec.ProjectInformation.CurrencyShort;
            returnObject.CurLbl = servSpec.ProjectInformation.CurrencyLong;

            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                // The default DateTime stands for "not set". Such dates are not exported.
                if (default(DateTime) != servSpec.DecisionDate)
                {
                    returnObject.EvalEnd = servSpec.DecisionDate;
                }

                if (default(DateTime) != servSpec.OfferByDate)
                {
                    // The offer deadline is split into two fields. OpenDate keeps only the date
                    // part. OpenTime keeps only the time of day on the minimum DateTime date.
                    // Example: 10:30 on the deadline day gives an OpenTime at 10:30 on that
                    // minimum date.
                    returnObject.OpenDate = servSpec.OfferByDate.Date;
                    returnObject.OpenTime = default(DateTime).AddSeconds(servSpec.OfferByDate.TimeOfDay.TotalSeconds);
                }

                returnObject.SubmLoc = servSpec.SubmissionLocation;

                // Award types not listed here leave Cat unset.
                switch (servSpec.ProjectInformation.AwardType)
                {
                    case AwardType.OpenProcurement:
                        returnObject.Cat = tgCat.OpenProc;
                        break;
                    case AwardType.ClosedProducrement:
                        returnObject.Cat = tgCat.ClosedProc;
                        break;
                    case AwardType.NegotiationProcurementWithoutPublicAnnouncement:
                        returnObject.Cat = tgCat.NegProc;
                        break;
                    case AwardType.NegotiationProcurement:
                        returnObject.Cat = tgCat.NegProcOpen;
                        break;
                    case AwardType.OpenCall:
                        returnObject.Cat = tgCat.OpenCall;
                        break;
                    case AwardType.SelectedCallWithoutPublicCompetition:
                        returnObject.Cat = tgCat.SelectCall;
                        break;
                    case AwardType.SelectedCall:
                        returnObject.Cat = tgCat.SelectCallPostOpen;
                        break;
                    case AwardType.DirectAward:
                        returnObject.Cat = tgCat.NegCont;
                        break;
                    case AwardType.InternationalNATOProcurement:
                        returnObject.Cat = tgCat.IntNATO;
                        break;
                    case AwardType.CompetitiveDialog:
                        returnObject.Cat = tgCat.CompetDialog;
                        break;
                }
            }

            // The special type is set independently of the submission flag. Kinds not listed leave
            // it unset.
            switch (servSpec.ProjectInformation.SpecialAwardKind)
            {
                case SpecialAwardKind.MaintenanceContract:
                    returnObject.SpecialType = tgSpecialType.Maint;
                    break;
                case SpecialAwardKind.OutlineContract:
                    returnObject.SpecialType = tgSpecialType.MastAgree;
                    break;
                case SpecialAwardKind.OutlineForMaintenanceContract:
                    returnObject.SpecialType = tgSpecialType.MastMaintAgree;
                    break;
            }

            SetAwardInfoProperties(returnObject, servSpec, gaebExportOptions);

            return returnObject;
        }

        /// <summary>
        /// Sets the remaining award info fields. Warranty data, approval type, contract data and
        /// execution dates each depend on their option flag. Approval date, bid date and the two
        /// guarantee percentages are written whenever they are non-default.
        /// </summary>
        private static void SetAwardInfoProperties(tgAwardInfo awardInfo, ServiceSpecification servSpec, GAEBExportOptions gaebExportOptions)
        {
            if (gaebExportOptions.GaebxmlV32Options.IncludeWarrantyInformation)
            {
                if (servSpec.WarrantyDuration != null)
                {
                    // The duration is written as text. The unit is set only for years and months,
                    // so any other unit leaves WarrUnit empty.
                    awardInfo.WarrDur = $"{servSpec.WarrantyDuration.Duration}";
                    switch (servSpec.WarrantyDuration.Unit)
                    {
                        case DurationUnit.Years:
                            awardInfo.WarrUnit = tgWarrUnit.Years;
                            break;

                        case DurationUnit.Months:
                            awardInfo.WarrUnit = tgWarrUnit.Months;
                            break;
                    }
                }

                if (servSpec.WarrantyEnd != default(DateTime))
                {
                    awardInfo.WarrEnd = servSpec.WarrantyEnd;
                }
            }

            if (servSpec.ApprovalDate != default(DateTime))
            {
                awardInfo.AcceptDate = servSpec.ApprovalDate;
            }

            if (servSpec.BidDate != default(DateTime))
            {
                awardInfo.BidDate = servSpec.BidDate;
            }

            if (servSpec.WarrantyBondPercentage != default(decimal))
            {
                // Percentages are stored as fractions. Example: 0.05 becomes 5.
                awardInfo.WarrantPcnt = servSpec.WarrantyBondPercentage * 100;
            }

            if (servSpec.ExecutionGuaranteePercentage != default(decimal))
            {
                awardInfo.PerformPcnt = servSpec.ExecutionGuaranteePercentage * 100;
            }

            // Blank approval types are not written, even with the flag on.
            if (gaebExportOptions.GaebxmlV32Options.IncludeTypeOfApproval && !string.IsNullOrWhiteSpace(servSpec.TypeOfApproval))
            {
                awardInfo.AcceptType = servSpec.TypeOfApproval;
            }

            // IncludeContractData controls both the contract date and the contract number below.
            if (gaebExportOptions.GaebxmlV32Options.IncludeContractData && servSpec.ContractDate != default(DateTime))
            {
                awardInfo.ContrDate = servSpec.ContractDate;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeContractData && !string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
            {
                awardInfo.ContrNo = servSpec.ContractIdentifier;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates && servSpec.PlannedExecutionStart != default(DateTime))
            {
                awardInfo.CnstStart = servSpec.PlannedExecutionStart;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates && servSpec.PlannedExecutionEnd != default(DateTime))
            {
                awardInfo.CnstEnd = servSpec.PlannedExecutionEnd;
            }
        }
    }
}
