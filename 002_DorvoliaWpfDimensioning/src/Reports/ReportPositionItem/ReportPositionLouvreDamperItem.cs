/*
 * Turns one louvre damper result into report content: a product picture URI plus rows for the
 * dimensions and air-technology tables. The arrangement count drives both a count row and, when it
 * is above one, extra overall rows for sound power, volume flow and weight next to the per-unit
 * values. Pressure loss and sound power below fixed thresholds are printed as bounds instead of
 * numbers. Each Fill method adds a caption and then appends rows in call order.
 */
using System;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Images;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionLouvreDamperItem : ReportPositionItem
    {
        public ReportPositionLouvreDamperItem(IProductDocumentsProvider productDocumentsProvider, LouvreDamperInstance resultItem) : base(productDocumentsProvider, resultItem)
        {
        }
        /// <summary>
        /// The constructor accepts only a LouvreDamperInstance and ResultItem is get-only, so this
        /// cast never yields null for an instance built that way.
        /// </summary>
        public LouvreDamperInstance LouvreDamper => ResultItem as LouvreDamperInstance;

        public override Uri GetProductImageUri()
        {
            string productImage;
            // Any provider exception is treated as "no picture", and blank names also return null.
            try
            {
                productImage = ProductDocumentsProvider.ProductPicture(LouvreDamper);
            }
            catch
            {
                productImage = null;
            }

            if (string.IsNullOrWhiteSpace(productImage))
                return null;

            return WiImageHelper.GetImageUri($"Product\\{productImage}");
        }

        public override void FillDimensions(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_Dimension);
            // The first dimension row is the number of entries in the arrangement preset, printed
            // with the count unit.
            tableGenerator.AddFormularValueRow(Dorvolia.Glossary.Dimensioning.LouvreDamper_ColCount_Footer, "n", LouvreDamper.EnvironmentInfo.ArrangementPreset.Count, GlossaryResources.GetResourceByEnum(Literals.Unit.Count));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Width, "B", LouvreDamper.Width, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Height, "H", LouvreDamper.Height, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Length, "L", LouvreDamper.Length, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
        }

        public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_AirTechnology);
            // Pressure losses below this threshold are printed as "< threshold"; the "AWK" family
            // uses the higher one.
            var minPressureLoss = 7.6f;

            if(LouvreDamper.ProductClass.Family == "AWK")
            {
                minPressureLoss = 11.69f;
            }

            // e.g. 5.2 for a non-"AWK" product prints "< 7.6"; 9.04 prints "9.0"; for "AWK"
            // anything below 11.69 prints "< 11.69".
            tableGenerator.AddFormularValueRow(
                Logic_Base.XDataSheet_PressureLoss, 
                "Δp", 
                LouvreDamper.MetaProperties.PressureLoss < minPressureLoss ? $"< {minPressureLoss}" : LouvreDamper.MetaProperties.PressureLoss.ToString("n1"), 
                GlossaryResources.GetResourceByEnum(Literals.Unit.Pascal), "s");
            tableGenerator.AddFormularValueRow(
                Logic_Base.XDataSheet_AcousticPowerLevel, 
                "L", 
                LouvreDamper.MetaProperties.SoundPowerSumAWeighted < 20 ? "≤ 20" : LouvreDamper.MetaProperties.SoundPowerSumAWeighted.ToString("n1"), 
                GlossaryResources.GetResourceByEnum(Literals.Unit.DecibelA), "W(A)");

            // Overall rows appear only for arrangements of more than one damper; a count of one
            // shows just the per-unit values.
            if (LouvreDamper.EnvironmentInfo.ArrangementPreset.Count > 1)
            {
                tableGenerator.AddFormularValueRow(
                    Logic_Base.XDataSheet_AcousticPowerLevelOverall,
                    "L",
                    LouvreDamper.MetaProperties.SoundPowerSumAWeightedOverall < 20 ? "≤ 20" : LouvreDamper.MetaProperties.SoundPowerSumAWeightedOverall.ToString("n1"),
                    GlossaryResources.GetResourceByEnum(Literals.Unit.DecibelA), "W(A),ges");
            }

            // A zero or negative free-area velocity leaves the row out.
            if (LouvreDamper.MetaProperties.VelocityAFree > 0)
            {
                tableGenerator.AddFormularValueRow(
                    Logic_Base.XDataSheet_VelocityAFree,
                    "v",
                    LouvreDamper.MetaProperties.VelocityAFree.ToString("n3"),
                    GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond),
                    "0"
                );
            }

            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_InflowVelocity, "v", LouvreDamper.MetaProperties.InflowVelocity.ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond), "A");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", LouvreDamper.EnvironmentInfo.DerivedVolumeFlow.ToString("n0"), GlossaryResources.GetResourceByEnum(Literals.Unit.CubicMeterPerHour));

            if (LouvreDamper.EnvironmentInfo.ArrangementPreset.Count > 1)
            {
                // Only for multi-damper arrangements is the overall volume flow shown below the
                // per-unit flow.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlowOverall, "⩒", LouvreDamper.EnvironmentInfo.DerivedVolumeFlowOverall.ToString("n0"), GlossaryResources.GetResourceByEnum(Literals.Unit.CubicMeterPerHour), "ges");
            }

            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Weight, "m", LouvreDamper.MetaProperties.Weight.ToString("n2"), GlossaryResources.GetResourceByEnum(Literals.Unit.Kilogram));

            if (LouvreDamper.EnvironmentInfo.ArrangementPreset.Count > 1)
            {
                // Same rule for weight: overall weight only when more than one damper is arranged.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_WeightOverall, "m", LouvreDamper.MetaProperties.WeightOverall.ToString("n2"), GlossaryResources.GetResourceByEnum(Literals.Unit.Kilogram), "ges");
            }
        }

        /// <summary>
        /// Louvre dampers contribute no comfort-criteria rows.
        /// </summary>
        public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
        {
        }

    }
}
