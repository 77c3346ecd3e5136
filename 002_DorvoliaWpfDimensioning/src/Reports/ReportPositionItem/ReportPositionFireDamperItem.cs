/*
 * Turns one fire damper result into report content: a product picture URI plus rows for the
 * dimensions and air-technology tables. The factory builds it from a FireDamperInstance, the base
 * class keeps that instance in ResultItem, and the FireDamper property reads it back with its
 * concrete type for every Fill method. Each Fill method first adds a caption and then appends rows
 * to the TechnicalDataTableGenerator it is given, so the rows appear in the order of the calls
 * here. Prices and acoustic rows come unchanged from the base class.
 */
using System;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Images;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionFireDamperItem : ReportPositionItem
    {
        public ReportPositionFireDamperItem(IProductDocumentsProvider productDocumentsProvider, FireDamperInstance resultItem) : base(productDocumentsProvider, resultItem)
        {}
        /// <summary>
        /// The constructor accepts only a FireDamperInstance and ResultItem is get-only, so this
        /// cast never yields null for an instance built through that constructor.
        /// </summary>
        public FireDamperInstance FireDamper => ResultItem as FireDamperInstance;

        public override Uri GetProductImageUri()
        {
            string productImage;
            // Any exception from the documents provider is handled like a missing picture, so a
            // failed lookup gives a report without an image rather than a failed report.
            try
            {
                productImage = ProductDocumentsProvider.ProductPicture(FireDamper);
            }
            catch
            {
                productImage = null;
            }

            // Blank or whitespace picture names also give null, so callers must accept a null URI.
            if (string.IsNullOrWhiteSpace(productImage))
                return null;

            // The picture name is resolved relative to a "Product" folder prefix.
            return WiImageHelper.GetImageUri($"Product\\{productImage}");
        }

        public override void FillDimensions(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_Dimension);
            // The width row prints DisplayWidth, while the size check below compares Size against
            // Width.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Width, "B", FireDamper.DisplayWidth, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            // Zero or negative heights leave out the height row entirely, so the table may hold
            // only width and length.
            if (FireDamper.Height > 0)
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Height, "H", FireDamper.Height, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));

            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Length, "L", FireDamper.Length, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            // The size row only appears when Size has a positive value that differs from Width.
            // Note that the row prints Size.
            if (FireDamper.Size != null && FireDamper.Size > 0 && FireDamper.Size != FireDamper.Width)
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Size, "Ø", FireDamper.Size.Value, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            // Only for the "EK92" family are two partial-length rows added; a null ProductClass
            // skips them.
            if (FireDamper.ProductClass != null && FireDamper.ProductClass.Family == "EK92")
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PartialLength, "L", FireDamper.PartialLength, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter), "1");
                // The second part is what remains of the total, e.g. Length 500 and PartialLength
                // 200 give rows of 200 and 300.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PartialLength2, "L", FireDamper.Length - FireDamper.PartialLength, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter), "2");
            }
        }
        /// <summary>
        /// Generates technical data table for FireDamper, including crossection, 
        /// pressure loss, sound level, velocity, flow, pressure and weight.
        /// </summary>
        public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_AirTechnology);
            // Areas are divided by 1,000,000 before being shown with three decimals in square
            // metres.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_TotalCrossSection, "A", (FireDamper.MetaProperties.TotalCrossSection / 1000000).ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.SquareMeter));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_FreeCrossSection, "A", (FireDamper.MetaProperties.FreeCrossSection / 1000000).ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.SquareMeter), Logic_Base.XDataSheet_Free);
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PressureLoss, "Δp", FireDamper.MetaProperties.PressureLoss.ToString("n1"), GlossaryResources.GetResourceByEnum(Literals.Unit.Pascal), "s");
            // Sound power below 20 is printed as "≤ 20" instead of a number; e.g. 18.3 prints "≤
            // 20", while exactly 20 prints "20.0" in an English culture.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AcousticPowerLevel, "L", FireDamper.MetaProperties.SoundPowerSumAWeighted < 20 ? "≤ 20" : FireDamper.MetaProperties.SoundPowerSumAWeighted.ToString("n1"), GlossaryResources.GetResourceByEnum(Literals.Unit.DecibelA), "W(A)");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VelocityAFree, "v", FireDamper.MetaProperties.VelocityAFree.ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond), "0");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_InflowVelocity, "v", FireDamper.MetaProperties.InflowVelocity.ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond), "A");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", FireDamper.EnvironmentInfo.DerivedVolumeFlow.ToString("n0"), GlossaryResources.GetResourceByEnum(Literals.Unit.CubicMeterPerHour));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_OperatingPressure, "p", FireDamper.MetaProperties.MaxOperatingPressure.ToString("n0"), GlossaryResources.GetResourceByEnum(Literals.Unit.Pascal), "Betr");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Weight, "m", FireDamper.MetaProperties.Weight.ToString("n2"), GlossaryResources.GetResourceByEnum(Literals.Unit.Kilogram), "ges");
        }

        /// <summary>
        /// Fire dampers contribute no comfort-criteria rows.
        /// </summary>
        public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
        {
        }

    }
}
