/*
 * Builds the GAEB XML 3.2 award information for a project that holds exactly one service
 * specification. Get validates its input and fills the identifier, cash discounts, currency,
 * submission details, procurement category and special contract type. It then hands the warranty,
 * date, percentage and contract fields to SetAwardInfoProperties. Export option flags decide which
 * of these groups are written. A default DateTime or a zero percentage counts as unset and is left
 * out.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
	internal static class GetAwardInfo
	{
		/// <summary>
		/// Throws on a null project, and on a project whose service specification count is anything
		/// but one, such as zero or two. Null options are replaced with defaults.
		/// </summary>
		public static tgAwardInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
		{
			if (parentProject == null)
			{
				throw new ArgumentNullException(nameof(parentProject));
			}

			if (parentProject.ServiceSpecifications.Count != 1)
			{
				throw new ArgumentException($"{nameof(parentProject)} has different than 1 ServiceSpecifications");
			}

			gaebExportOptions ??= new GAEBExportOptions();

			var servSpec = parentProject.ServiceSpecifications[0];
			var awardInfo = new tgAwardInfo();

			if (gaebExportOptions?.GaebxmlV32Options?.ExcludeBoQID != true)
			{
				// Falls back to the project's Id as a string when GaebXmlId is null, empty or
				// whitespace.
				awardInfo.BoQID = string.IsNullOrWhiteSpace(parentProject.GaebXmlId) ? parentProject.Id.ToString() : parentProject.GaebXmlId;
			}

			// A discount whose deadline and rate are both zero carries no information and is
			// dropped. If none remain, or prices are excluded, CashDiscount stays null.
			var tradeDiscounts = servSpec.PriceInformation.TradeDiscounts
				.Where(td => td.Deadline != 0 || td.Rate != 0).ToList();
			if (tradeDiscounts.Any() && gaebExportOptions.IncludePrices)
			{
				awardInfo.CashDiscount = new System.Collections.Generic.List<tgCashDiscount>();
				foreach (var tradeDiscount in tradeDiscounts)
				{
					// Rate is held as a fraction: a rate of 0.03 with a deadline of 14 gives
					// DiscountPcnt 3 and Days "14".
					awardInfo.CashDiscount.Add(new tgCashDiscount
					{
						DiscountPcnt = tradeDiscount.Rate * 100,
						Item = new tgCashDiscountCashDiscDays()
						{
							Days = tradeDiscount.Deadline.ToString()
						}
					});
				}
			}

			awardInfo.Cur = servSpec.ProjectInformation.CurrencyShort;
			awardInfo.CurLbl = servSpec.ProjectInformation.CurrencyLong;

			if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
			{
				if (default(DateTime) != servSpec.DecisionDate)
				{
					awardInfo.EvalEnd = servSpec.DecisionDate;
				}

				if (default(DateTime) != servSpec.OfferByDate)
				{
					// The offer moment is split into a date-only value and a time carried on the
					// default date. For example, an offer at 10:30 gives OpenTime as the default
					// date plus 37800 seconds.
					awardInfo.OpenDate = servSpec.OfferByDate.Date;
					awardInfo.OpenTime = default(DateTime).AddSeconds(servSpec.OfferByDate.TimeOfDay.TotalSeconds);
				}

				awardInfo.SubmLoc = servSpec.SubmissionLocation;

				// Award types without a case here leave Cat unset.
				switch (servSpec.ProjectInformation.AwardType)
				{
					case AwardType.OpenProcurement:
						awardInfo.Cat = tgCat.OpenProc;
						break;
					case AwardType.ClosedProducrement:
						awardInfo.Cat = tgCat.ClosedProc;
						break;
					case AwardType.NegotiationProcurement:
						awardInfo.Cat = tgCat.NegProcOpen;
						break;
					case AwardType.OpenCall:
						awardInfo.Cat = tgCat.OpenCall;
						break;
					case AwardType.SelectedCallWithoutPublicCompetition:
						awardInfo.Cat = tgCat.SelectCall;
						break;
					case AwardType.SelectedCall:
						awardInfo.Cat = tgCat.SelectCallPostOpen;
						break;
					case AwardType.DirectAward:
						awardInfo.Cat = tgCat.NegCont;
						break;
					case AwardType.InternationalNATOProcurement:
						awardInfo.Cat = tgCat.IntNATO;
						break;
					case AwardType.CompetitiveDialog:
						awardInfo.Cat = tgCat.CompetDialog;
						break;
					case AwardType.InnovationPartnership:
						awardInfo.Cat = tgCat.InnovationPartnership;
						break;
					default:
						break;
				}
			}

			// Unlike the category, the special type is mapped whatever
			// IncludeSubmissionInformation says. Other kinds leave SpecialType unset.
			switch (servSpec.ProjectInformation.SpecialAwardKind)
			{
				case SpecialAwardKind.MaintenanceContract:
					awardInfo.SpecialType = tgSpecialType.Maint;
					break;
				case SpecialAwardKind.OutlineContract:
					awardInfo.SpecialType = tgSpecialType.MastAgree;
					break;
				case SpecialAwardKind.OutlineForMaintenanceContract:
					awardInfo.SpecialType = tgSpecialType.MastMaintAgree;
					break;
				default:
					break;
			}

			SetAwardInfoProperties(awardInfo, servSpec, gaebExportOptions);

			return awardInfo;
		}

		/// <summary>
		/// Each field is copied only when its source value is set and, where one applies, its
		/// option flag is on.
		/// </summary>
		private static void SetAwardInfoProperties(tgAwardInfo awardInfo, ServiceSpecification servSpec, GAEBExportOptions gaebExportOptions)
		{
			if (gaebExportOptions.GaebxmlV32Options.IncludeWarrantyInformation)
			{
				if (servSpec.WarrantyDuration != null)
				{
					// The duration is written as text. A unit other than months or years leaves
					// WarrUnit unset.
					awardInfo.WarrDur = $"{servSpec.WarrantyDuration.Duration}";
					switch (servSpec.WarrantyDuration.Unit)
					{
						case DurationUnit.Months:
							awardInfo.WarrUnit = tgWarrUnit.Months;
							break;
						case DurationUnit.Years:
							awardInfo.WarrUnit = tgWarrUnit.Years;
							break;
						default:
							break;
					}
				}

				if (default(DateTime) != servSpec.WarrantyEnd)
				{
					awardInfo.WarrEnd = servSpec.WarrantyEnd;
				}
			}

			if (default(DateTime) != servSpec.ApprovalDate)
			{
				awardInfo.AcceptDate = servSpec.ApprovalDate;
			}

			if (default(DateTime) != servSpec.BidDate)
			{
				awardInfo.BidDate = servSpec.BidDate;
			}

			if (0 != servSpec.WarrantyBondPercentage)
			{
				// Percentages are held as fractions, so 0.05 becomes 5.
				awardInfo.WarrantPcnt = servSpec.WarrantyBondPercentage * 100;
			}

			if (0 != servSpec.ExecutionGuaranteePercentage)
			{
				awardInfo.PerformPcnt = servSpec.ExecutionGuaranteePercentage * 100;
			}

			// A blank approval type is skipped even when the option is on.
			if (gaebExportOptions.GaebxmlV32Options.IncludeTypeOfApproval && !string.IsNullOrWhiteSpace(servSpec.TypeOfApproval))
			{
				awardInfo.AcceptType = servSpec.TypeOfApproval;
			}

			if (gaebExportOptions.GaebxmlV32Options.IncludeContractData)
			{
				if (default(DateTime) != servSpec.ContractDate)
				{
					awardInfo.ContrDate = servSpec.ContractDate;
				}
			}

			// The contract number falls under the same IncludeContractData flag as the contract
			// date.
			if (gaebExportOptions.GaebxmlV32Options.IncludeContractData && !string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
			{
				awardInfo.ContrNo = servSpec.ContractIdentifier;
			}

			if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates)
			{
				if (default(DateTime) != servSpec.PlannedExecutionStart)
				{
					awardInfo.CnstStart = servSpec.PlannedExecutionStart;
				}
			}

			// Start and end are checked separately, so either can be written without the other.
			if (gaebExportOptions.GaebxmlV32Options.IncludeExecutionDates)
			{
				if (default(DateTime) != servSpec.PlannedExecutionEnd)
				{
					awardInfo.CnstEnd = servSpec.PlannedExecutionEnd;
				}
			}
		}
	}
}
