/*
 * Turns one silencer result into report content: a picture URI, dimension and air-technology rows,
 * and a larger acoustic table. Price and weight use the silencer's overall values instead of the
 * generic meta properties, and TotalPrice in the base follows the price override. The acoustic
 * method writes, in order, optional input-octave rows, insertion loss, inherent sound power, and
 * optional output-octave rows; the injected octave calculator derives the A-weighted sums for the
 * input and output octaves, which are computed here rather than taken from stored values.
 */
using System;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Images;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionSilencerItem : ReportPositionItem
    {
        /// <summary>
        /// Held only so FillAcousticData can A-weight and sum the input and output octaves.
        /// </summary>
        private readonly IOctaveCalculator octaveCalculator;
        public ReportPositionSilencerItem(IProductDocumentsProvider productDocumentsProvider, IOctaveCalculator octaveCalculator, SilencerInstance resultItem) : base(productDocumentsProvider, resultItem)
        {
            this.octaveCalculator = octaveCalculator;
        }
        public SilencerInstance Silencer => ResultItem as SilencerInstance;

        /// <summary>
        /// Overrides the base unit price, so TotalPrice becomes CountOfInstances times
        /// OverallPrice.
        /// </summary>
        public override decimal Price => Silencer.OverallPrice;

        public override Uri GetProductImageUri()
        {
            string productImage;
            // Any provider exception, or a blank picture name, results in a null image URI.
            try
            {
                productImage = ProductDocumentsProvider.ProductPicture(Silencer);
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
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Width, "B", Silencer.Width, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Height, "H", Silencer.Height, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));

            // A zero or negative length leaves out the length row.
            if (Silencer.Length > 0)
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Length, "L", Silencer.Length, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter));
        }

        /// <summary>
        /// Generates technical data table for the Silencer, including gap width, free crosssection, pressure loss,
        /// velocity, flow, sound level, and weight
        /// </summary>
        public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_AirTechnology);
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_GapWidth, "B", Silencer.MetaProperties.GapWidth, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter), Logic_Base.XDataSheet_Gap);
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_FreeCrossSection, "A", (Silencer.MetaProperties.FreeCrossSection / 1000000).ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.SquareMeter), Logic_Base.XDataSheet_Free);
            // The splitter count row has empty symbol, unit and suffix strings, so it shows only
            // the label and value.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Count, "", Silencer.SplitterCount, "", "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_SplitterThickness, "d", Silencer.SplitterThickness, GlossaryResources.GetResourceByEnum(Literals.Unit.Millimeter), Logic_Base.XDataSheet_Splitter);
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PressureLoss, "Δp", Silencer.MetaProperties.PressureLoss.ToString("n1"), GlossaryResources.GetResourceByEnum(Literals.Unit.Pascal), "s");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VelocityAFree, "v", Silencer.MetaProperties.VelocityAFree.ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond), "0");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_InflowVelocity, "v", Silencer.MetaProperties.InflowVelocity.ToString("n3"), GlossaryResources.GetResourceByEnum(Literals.Unit.MeterPerSecond), "A");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", Silencer.EnvironmentInfo.DerivedVolumeFlow.ToString("n0"), GlossaryResources.GetResourceByEnum(Literals.Unit.CubicMeterPerHour));
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AcousticPowerLevel, "L", Silencer.MetaProperties.SoundPowerSumAWeighted < 20? "≤ 20": Silencer.MetaProperties.SoundPowerSumAWeighted.ToString("n1"), GlossaryResources.GetResourceByEnum(Literals.Unit.DecibelA), "W(A)");
            // Weight comes from OverallWeight, not from MetaProperties.Weight as in the other item
            // types.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Weight, "m", Silencer.OverallWeight.ToString("n2"), GlossaryResources.GetResourceByEnum(Literals.Unit.Kilogram), "ges");
        }

        public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
        {
        }

        /// <summary>
        /// Replaces the base acoustic output entirely; the base's two sound power rows are rebuilt
        /// further down, after the input and insertion-loss rows.
        /// </summary>
        public override void FillAcousticData(DynamicAcousticTableGenerator dynamicAcousticTableGenerator, IOctaveStringConverter octaveStringConverter)
        {

            // Input rows are written only when an input octave string exists; an empty or null
            // string skips both.
            if (!string.IsNullOrEmpty(Silencer.EnvironmentInfo.InputOctaveLevels))
            {
                var inputOctaveLevels = octaveStringConverter.ConvertBack(Silencer.EnvironmentInfo.InputOctaveLevels);
                dynamicAcousticTableGenerator.AddRow(
                    Logic_Base.XDataSheet_InputOctave,
                    "L",
                    "W, Eingang",
                    inputOctaveLevels.PressureLevels,
                    0,
                    "dB",
                    false,
                    false,
                    false);

                // The A-weighted input level is derived here: A-weighting is applied to each band
                // and the weighted bands are combined into one level.
                var pressureLevelSumWeighted = octaveCalculator.PressureLevelSum(octaveCalculator.CalculateWeighted(inputOctaveLevels, SoundPressureWeightingMode.A));

                // Like the base's sum row, eight zero band cells leave the weighted sum on its own
                // line.
                dynamicAcousticTableGenerator.AddRow(
                    Logic_Base.XDataSheet_InputOctave,
                    "L",
                    "W, Eingang",
                    new() { 0, 0, 0, 0, 0, 0, 0, 0 },
                    pressureLevelSumWeighted,
                    "dB(A)",
                    false,
                    true,
                    false);

            }


            // Insertion loss values
            var attenuationOctaveLevels = octaveStringConverter.ConvertBack(Silencer.MetaProperties.AttenuationOctaveLevels);
            // Insertion loss is always written; it shows the eight band values together with the
            // stored sum, unlike the other band rows, which pass 0 as the sum.
            dynamicAcousticTableGenerator.AddRow(
                Logic_Base.XDataSheet_InsertionLoss,
                "D",
                "E",
                attenuationOctaveLevels.PressureLevels,  // Array with all 8 values
                Silencer.MetaProperties.AttenuationSum,  // Sum in its own cell
                "dB",
                true,
                false,
                false);

            // Add sound power level row 
            var soundPowerOctaveLevels = octaveStringConverter.ConvertBack(ResultItem.MetaProperties.SoundPowerOctaveLevels);
            // The silencer's own sound power bands come from the generic meta properties, just as
            // in the base class.
            dynamicAcousticTableGenerator.AddRow(
                Logic_Base.XDataSheet_InherentNoise,
                "L",
                "W, SD",
                soundPowerOctaveLevels.PressureLevels,  // Array with all 8 values
                0,
                "dB",
                false,
                true,
                false);

            dynamicAcousticTableGenerator.AddRow(
                Logic_Base.XDataSheet_AcousticPowerLevel,
                "L",
                "W(A)",
                new() { 0, 0, 0, 0, 0, 0, 0, 0 },
                ResultItem.MetaProperties.SoundPowerSumAWeighted,
                "dB(A)",
                false,
                true,
                false);

            // Output rows are written only when a result octave string exists.
            if (!string.IsNullOrEmpty(Silencer.MetaProperties.ResultOctaveLevels))
            {
                var resultOctaveLevels = octaveStringConverter.ConvertBack(Silencer.MetaProperties.ResultOctaveLevels);

                dynamicAcousticTableGenerator.AddRow(
                    Logic_Base.XDataSheet_ResultOctave,
                    "L",
                    "W, Ausgang",
                    resultOctaveLevels.PressureLevels,
                    0,
                    "dB",
                    false,
                    false,
                    false);

                // Same derivation as for the input: A-weight the result bands, then combine them
                // into one level.
                var pressureLevelSumWeighted = octaveCalculator.PressureLevelSum(octaveCalculator.CalculateWeighted(resultOctaveLevels, SoundPressureWeightingMode.A));

                // This last row differs from all the others only by its final flag, which is true.
                dynamicAcousticTableGenerator.AddRow(
                    Logic_Base.XDataSheet_ResultOctave,
                    "L",
                    "W(A), Ausgang",
                    new() { 0, 0, 0, 0, 0, 0, 0, 0 },
                    pressureLevelSumWeighted,
                    "dB(A)",
                    false,
                    true,
                    true);

            }




        }
    }
}
