/*
 * Fills the award information block of a GAEB DA XML 3.3 export from a project and its single
 * service specification. Get sets the BoQ ID, cash discounts, currency, submission data,
 * procurement category and special contract type. It then passes the remaining dates, percentages
 * and contract fields to SetAwardInfoProperties. Most values are written only when they differ
 * from their default (default DateTime, zero decimal, blank string), and many only when the
 * matching GaebxmlV32Options flag is set.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// This class creates a new instance of tgAwardInfo (GAEB DA XML 3.3 variant) from a ServiceSpecification
    /// </summary>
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
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 {nameof(Project.ServiceSpecifications)}");
            }

            // After this line the options object is never null, so later flag reads only depend on
            // GaebxmlV32Options.
            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            var serviceSpecification = parentProject.ServiceSpecifications[0];
            var outputAwardInfo = new tgAwardInfo();
            // The BoQ ID is written unless ExcludeBoQID is true. If GaebxmlV32Options is null, the
            // expression becomes null, and ?? true still includes the ID.
            if (!gaebExportOptions?.GaebxmlV32Options?.ExcludeBoQID ?? true)
            {
                // A blank GAEB XML ID on the project falls back to the string form of the project
                // Id.
                outputAwardInfo.BoQID = string.IsNullOrWhiteSpace(parentProject.GaebXmlId) ? parentProject.Id.ToString() : parentProject.GaebXmlId;
            }

            // A discount whose deadline and rate are both zero is dropped.
            var tradeDiscounts = serviceSpecification.PriceInformation.TradeDiscounts.Where(td => td.Deadline != decimal.Zero || td.Rate != decimal.Zero).ToList();

            // Cash discounts are written only when prices are exported. The rate is stored as a
            // fraction and written as a percentage, so 0.03 becomes 3. The deadline is written as
            // a days string through decimal.ToString.
            if (tradeDiscounts.Any() && gaebExportOptions.IncludePrices)
            {
                outputAwardInfo.CashDiscount = new System.Collections.Generic.List<tgCashDiscount>();
                foreach (var tradeDiscount in tradeDiscounts)
                {
                    outputAwardInfo.CashDiscount.Add(new tgCashDiscount
                    {
                        DiscountPcnt = tradeDiscount.Rate * 100m,
                        Item = new tgCashDiscountCashDiscDays { Days = tradeDiscount.Deadline.ToString() }
                    });
                }
            }

            // Currency code and label are written regardless of any option flag.
            outputAwardInfo.Cur = serviceSpecification.ProjectInformation.CurrencyShort;
            outputAwardInfo.CurLbl = serviceSpecification.ProjectInformation.CurrencyLong;

            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                if (serviceSpecification.DecisionDate != default(DateTime))
                {
                    outputAwardInfo.EvalEnd = serviceSpecification.DecisionDate;
                }

                if (serviceSpecification.OfferByDate != default(DateTime))
                {
                    // The offer deadline is split into two fields. OpenDate keeps only the date
                    // part. OpenTime is default(DateTime) plus the time of day in seconds, so
                    // 14:30 gives 52200 seconds and a value whose time is 14:30.
                    outputAwardInfo.OpenDate = serviceSpecification.OfferByDate.Date;
                    outputAwardInfo.OpenTime = default(DateTime).AddSeconds(serviceSpecification.OfferByDate.TimeOfDay.TotalSeconds);
                }

                outputAwardInfo.SubmLoc = serviceSpecification.SubmissionLocation;

                // Award types not listed here leave Cat unset.
                switch (serviceSpecification.ProjectInformation.AwardType)
                {
                    case AwardType.OpenProcurement:
                        outputAwardInfo.Cat = tgCat.OpenProc;
                        break;
                    case AwardType.ClosedProducrement:
                        outputAwardInfo.Cat = tgCat.ClosedProc;
                        break;
                    case AwardType.NegotiationProcurementWithoutPublicAnnouncement:
                        outputAwardInfo.Cat = tgCat.NegProc;
                        break;
                    case AwardType.NegotiationProcurement:
                        outputAwardInfo.Cat = tgCat.NegProcOpen;
                        break;
                    case AwardType.OpenCall:
                        outputAwardInfo.Cat = tgCat.OpenCall;
                        break;
                    case AwardType.SelectedCallWithoutPublicCompetition:
                        outputAwardInfo.Cat = tgCat.SelectCall;
                        break;
                    case AwardType.SelectedCall:
                        outputAwardInfo.Cat = tgCat.SelectCallPostOpen;
                        break;
                    case AwardType.DirectAward:
                        outputAwardInfo.Cat = tgCat.NegCont;
                        break;
                    case AwardType.InternationalNATOProcurement:
                        outputAwardInfo.Cat = tgCat.IntNATO;
                        break;
                    case AwardType.CompetitiveDialog:
                        outputAwardInfo.Cat = tgCat.CompetDialog;
                        break;
                    case AwardType.InnovationPartnership:
                        outputAwardInfo.Cat = tgCat.InnovationPartnership;
                        break;
                }
            }

            // This mapping is not gated by an option, and any kind other than the three listed
            // leaves SpecialType unset.
            switch (serviceSpecification.ProjectInformation.SpecialAwardKind)
            {
                case SpecialAwardKind.MaintenanceContract:
                    outputAwardInfo.SpecialType = tgSpecialType.Maint;
                    break;
                case SpecialAwardKind.OutlineContract:
                    outputAwardInfo.SpecialType = tgSpecialType.MastAgree;
                    break;
                case SpecialAwardKind.OutlineForMaintenanceContract:
                    outputAwardInfo.SpecialType = tgSpecialType.MastMaintAgree;
                    break;
            }

            SetAwardInfoProperties(outputAwardInfo, serviceSpecification, gaebExportOptions);

            return outputAwardInfo;
        }

        /// <summary>
        /// Writes the warranty, acceptance, bid, guarantee, contract and execution fields. Approval
        /// date, bid date and both percentages are written whenever they are set, while the other
        /// fields also need their GaebxmlV32Options flag.
        /// </summary>
        private static void SetAwardInfoProperties(tgAwardInfo awardInfo, ServiceSpecification servSpec, GAEBExportOptions gaebExportOptions)
        {
            if (gaebExportOptions.GaebxmlV32Options.IncludeWarrantyInformation)
            {
                if (servSpec.WarrantyDuration != null)
                {
                    // The duration is written as its string form through interpolation.
                    awardInfo.WarrDur = $"{servSpec.WarrantyDuration.Duration}";
                    // Only years and months map to a unit; any other unit writes the duration
                    // without a unit.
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

                // A default DateTime means no warranty end was given, so the field is left out.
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
            // Both percentages are stored as fractions and written as percentages, so 0.05 becomes
            // 5. A value of zero is treated as not given.
            if (servSpec.WarrantyBondPercentage != decimal.Zero)
            {
                awardInfo.WarrantPcnt = servSpec.WarrantyBondPercentage * 100m;
            }
            if (servSpec.ExecutionGuaranteePercentage != decimal.Zero)
            {
                awardInfo.PerformPcnt = servSpec.ExecutionGuaranteePercentage * 100m;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeTypeOfApproval && !string.IsNullOrWhiteSpace(servSpec.TypeOfApproval))
            {
                awardInfo.AcceptType = servSpec.TypeOfApproval;
            }

            // The contract date and the contract number share the IncludeContractData flag, and
            // each is written only when it is set.
            if (gaebExportOptions.GaebxmlV32Options.IncludeContractData)
            {
                if (servSpec.ContractDate != default(DateTime))
                {
                    awardInfo.ContrDate = servSpec.ContractDate;
                }
            }
            if (gaebExportOptions.GaebxmlV32Options.IncludeContractData && !string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
            {
                awardInfo.ContrNo = servSpec.ContractIdentifier;
            }

            // Planned start and planned end share the IncludeExecutionDates flag, and each is
            // skipped when it is default.
            if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates)
            {
                if (servSpec.PlannedExecutionStart != default(DateTime))
                {
                    awardInfo.CnstStart = servSpec.PlannedExecutionStart;
                }
            }
            if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates)
            {
                if (servSpec.PlannedExecutionEnd != default(DateTime))
                {
                    awardInfo.CnstEnd = servSpec.PlannedExecutionEnd;
                }
            }
        }
    }
}
