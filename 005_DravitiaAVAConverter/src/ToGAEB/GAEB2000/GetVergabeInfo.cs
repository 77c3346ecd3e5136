/*
 * Builds the award-information element of a GAEB 2000 export for one service specification of a
 * project. Get first fills currency, offer deadline, decision date and submission place, then the
 * award type and special award kind. It then passes a shared order counter by reference to
 * SetAwardInfoProperties, which adds execution, warranty, approval and contract fields. Each field
 * that is created takes the next counter value, so order numbers follow creation order. Null is
 * returned for an invalid project or index, or when no field ends up set.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo;
using System;
using VergabeInfo = Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetVergabeInfo
    {
        /// <summary>
        /// Returns the element numbered with the given order, or null. Its child fields are
        /// numbered from zero upward, independently of that order.
        /// </summary>
        public static VergabeInfo_Element Get(Project input, int servSpecIndex, int order, GAEBExportOptions gaebExportOptions = null)
        {
            // Rejects a null project or an index outside 0..Count-1. For example, with two
            // specifications, index 2 returns null.
            if (input == null || servSpecIndex < 0 || input.ServiceSpecifications.Count <= servSpecIndex)
            {
                return null;
            }

            // A missing options object is replaced by a fresh instance, whose exchange phase then
            // decides whether the offer date is stamped below.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var servSpecInformation = input.ServiceSpecifications[servSpecIndex];
            var prjInformation = input.ProjectInformation;
            // Running child order: a field reads the current value and then increments it. Absent
            // fields consume no number.
            int currOrder = 0;
            // Initializer members are evaluated in the written order, so numbering follows this
            // listing. For example, with a short currency, no long currency and an offer date: Wae
            // gets 0, ErDatum 1, ErUhrzeit 2, and the next field gets 3. DateTime.MinValue means a
            // date is not set, and OfferByDate supplies both the date field and the time-of-day
            // field.
            var vergabeInfo = new VergabeInfo_Element(order)
            {
                Wae = !string.IsNullOrWhiteSpace(prjInformation.CurrencyShort) ? new VergabeInfo.Wae_Field(currOrder++) { Value = prjInformation.CurrencyShort } : null,
                WaeBez = !string.IsNullOrWhiteSpace(prjInformation.CurrencyLong) ? new VergabeInfo.WaeBez_Field(currOrder++) { Value = prjInformation.CurrencyLong } : null,
                ErDatum = servSpecInformation.OfferByDate != DateTime.MinValue ? new VergabeInfo.ErDatum_Field(currOrder++) { Value = servSpecInformation.OfferByDate } : null,
                ErUhrzeit = servSpecInformation.OfferByDate != DateTime.MinValue ? new VergabeInfo.ErUhrzeit_Field(currOrder++) { Value = servSpecInformation.OfferByDate.TimeOfDay } : null,
                ZusEnde = servSpecInformation.DecisionDate != DateTime.MinValue ? new VergabeInfo.ZusEnde_Field(currOrder++) { Value = servSpecInformation.DecisionDate } : null,
                AbgabeOrt = !string.IsNullOrWhiteSpace(servSpecInformation.SubmissionLocation) ? new VergabeInfo.AbgabeOrt_Field(currOrder++) { Value = servSpecInformation.SubmissionLocation } : null,
            };
            // For an offer-request export, the offer date is stamped with the current local time
            // at export.
            if (gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest)
            {
                vergabeInfo.AngebDatum = new VergabeInfo.AngebDatum_Field(currOrder++) { Value = DateTime.Now };
            }

            // Maps each known award type to enumeration items _1 to _7. Any other value leaves Art
            // unset and consumes no order number.
            switch (servSpecInformation.ProjectInformation.AwardType)
            {
                case Dravitia.AVA.Contents.AwardType.OpenProcurement:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._1 };
                    break;
                case Dravitia.AVA.Contents.AwardType.ClosedProducrement:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._2 };
                    break;
                case Dravitia.AVA.Contents.AwardType.NegotiationProcurementWithoutPublicAnnouncement:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._3 };
                    break;
                case Dravitia.AVA.Contents.AwardType.OpenCall:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._4 };
                    break;
                case Dravitia.AVA.Contents.AwardType.SelectedCallWithoutPublicCompetition:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._5 };
                    break;
                case Dravitia.AVA.Contents.AwardType.DirectAward:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._6 };
                    break;
                case Dravitia.AVA.Contents.AwardType.InternationalNATOProcurement:
                    vergabeInfo.Art = new VergabeInfo.Art_Field(currOrder++) { Value = VergabeInfo.Art_Field.EnumerationItems._7 };
                    break;
                default:
                    break;
            }

            // Only three special award kinds produce a SonderArt field: _IH, _RV and _RI. Any
            // other value adds nothing.
            switch (servSpecInformation.ProjectInformation.SpecialAwardKind)
            {
                case Dravitia.AVA.Contents.SpecialAwardKind.MaintenanceContract:
                    vergabeInfo.SonderArt = new VergabeInfo.SonderArt_Field(currOrder++) { Value = VergabeInfo.SonderArt_Field.EnumerationItems._IH };
                    break;
                case Dravitia.AVA.Contents.SpecialAwardKind.OutlineContract:
                    vergabeInfo.SonderArt = new VergabeInfo.SonderArt_Field(currOrder++) { Value = VergabeInfo.SonderArt_Field.EnumerationItems._RV };
                    break;
                case Dravitia.AVA.Contents.SpecialAwardKind.OutlineForMaintenanceContract:
                    vergabeInfo.SonderArt = new VergabeInfo.SonderArt_Field(currOrder++) { Value = VergabeInfo.SonderArt_Field.EnumerationItems._RI };
                    break;
                default:
                    break;
            }

            // Passed by reference so the helper continues numbering after the last field set here.
            SetAwardInfoProperties(vergabeInfo, servSpecInformation, ref currOrder);

            // An element with no content at all yields null rather than an empty element.
            if (vergabeInfo.ContentsList().Count == 0)
            {
                return null;
            }

            return vergabeInfo;
        }

        /// <summary>
        /// Adds the remaining optional fields, continuing the caller's counter. A default value (a
        /// default DateTime, null, zero or a blank string) counts as absent and creates no field.
        /// </summary>
        private static void SetAwardInfoProperties(
            VergabeInfo_Element vergabeInfo,
            Contents.ServiceSpecification servSpec,
            ref int currentOrder
            )
        {
            // default(DateTime) is DateTime.MinValue, so this check matches the one used in Get.
            if (servSpec.PlannedExecutionStart != default(DateTime))
            {
                vergabeInfo.AusfBeginn = new VergabeInfo.AusfBeginn_Field(currentOrder++) { Value = servSpec.PlannedExecutionStart };
            }
            if (servSpec.PlannedExecutionEnd != default(DateTime))
            {
                vergabeInfo.AusfEnde = new VergabeInfo.AusfEnde_Field(currentOrder++) { Value = servSpec.PlannedExecutionEnd };
            }
            // The duration is converted to decimal. Only the months and years units produce a unit
            // field, so any other unit leaves GwlDauer without GwlEinheit.
            if (servSpec.WarrantyDuration != null)
            {
                vergabeInfo.GwlDauer = new VergabeInfo.GwlDauer_Field(currentOrder++) { Value = (decimal)servSpec.WarrantyDuration.Duration };
                switch (servSpec.WarrantyDuration.Unit)
                {
                    case Contents.DurationUnit.Months:
                        vergabeInfo.GwlEinheit = new VergabeInfo.GwlEinheit_Field(currentOrder++) { Value = "Monate" };
                        break;
                    case Contents.DurationUnit.Years:
                        vergabeInfo.GwlEinheit = new VergabeInfo.GwlEinheit_Field(currentOrder++) { Value = "Jahre" };
                        break;
                    default:
                        break;
                }
            }
            if (servSpec.WarrantyEnd != default(DateTime))
            {
                vergabeInfo.GwlEnde = new VergabeInfo.GwlEnde_Field(currentOrder++) { Value = servSpec.WarrantyEnd };
            }
            if (servSpec.ApprovalDate != default(DateTime))
            {
                vergabeInfo.AbnahmeDatum = new VergabeInfo.AbnahmeDatum_Field(currentOrder++) { Value = servSpec.ApprovalDate };
            }
            if (servSpec.BidDate != default(DateTime))
            {
                // If the offer-request branch in Get already set AngebDatum, this assignment
                // replaces it with the bid date.
                vergabeInfo.AngebDatum = new VergabeInfo.AngebDatum_Field(currentOrder++) { Value = servSpec.BidDate };
            }
            // The stored value is multiplied by 100, so 0.05 is written as 5.
            if (servSpec.WarrantyBondPercentage != decimal.Zero)
            {
                vergabeInfo.GwlProz = new VergabeInfo.GwlProz_Field(currentOrder++) { Value = servSpec.WarrantyBondPercentage * 100 };
            }
            // Scaled by 100 in the same way as the warranty percentage.
            if (servSpec.ExecutionGuaranteePercentage != decimal.Zero)
            {
                vergabeInfo.AusfProz = new VergabeInfo.AusfProz_Field(currentOrder++) { Value = servSpec.ExecutionGuaranteePercentage * 100 };
            }
            if (!string.IsNullOrWhiteSpace(servSpec.TypeOfApproval))
            {
                vergabeInfo.AbnahmeArt = new VergabeInfo.AbnahmeArt_Field(currentOrder++) { Value = servSpec.TypeOfApproval };
            }
            if (servSpec.ContractDate != default(DateTime))
            {
                vergabeInfo.AuftrDatum = new VergabeInfo.AuftrDatum_Field(currentOrder++) { Value = servSpec.ContractDate };
            }
            if (!string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
            {
                vergabeInfo.AuftrNr = new VergabeInfo.AuftrNr_Field(currentOrder++) { Value = servSpec.ContractIdentifier };
            }
        }
    }
}
