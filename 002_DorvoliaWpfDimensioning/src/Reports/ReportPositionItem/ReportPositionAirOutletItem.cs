/*
 * Builds the report data-sheet sections for one air outlet result: product picture, dimensions,
 * technical air data, and comfort-criteria distances and velocities. The comfort criteria come
 * from the first arrangement. Each Fill method reads the outlet through the AirOutlet property and
 * appends caption and value rows to the table generator passed in. Values come from one set of
 * meta properties and the environment info, not from a list of operating points.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Images;
using System;
using System.Linq;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionAirOutletItem : ReportPositionItem
    {
        public ReportPositionAirOutletItem(IProductDocumentsProvider productDocumentsProvider, AirOutletInstance resultItem) : base(productDocumentsProvider, resultItem)
        {
        }

        /// <summary>
        /// Yields null whenever the stored result item is not an AirOutletInstance; the Fill
        /// methods dereference it without a null check.
        /// </summary>
        public AirOutletInstance AirOutlet => ResultItem as AirOutletInstance;

        public override Uri GetProductImageUri()
        {
            string name;
            // Any exception from the documents provider is swallowed and treated as no picture, so
            // the report is built without an image.
            try
            {
                name = ProductDocumentsProvider.ProductPicture(AirOutlet);
            }
            catch
            {
                name = null;
            }

            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            // A non-blank name is resolved under the Product image folder, e.g. abc becomes
            // Product\abc.
            return WiImageHelper.GetImageUri($"Product\\{name}");
        }

        public override void FillDimensions(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_Dimension);
            // Size and hole size rows carry no formula symbol, while plenum box height and
            // connection size both use subscript 1.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Size, "", AirOutlet.FrontplateSize, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_HoleSize, "", AirOutlet.HoleSize, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PlenumBoxHeight, "H", AirOutlet.MetaProperties.PlenumBoxHeight, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "1");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_ConnectionSize, "DN", AirOutlet.ConnectionSize, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "1");
        }

        public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_TechnicalData);

            // Cross sections are divided by 1,000,000 before being shown in square metres with
            // three decimals.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_TotalCrossSection, "A", (AirOutlet.MetaProperties.TotalCrossSection / 1000000).ToString("n3"), GlossaryResources.GetResourceByEnum(Unit.SquareMeter), "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_FreeCrossSection, "A", (AirOutlet.MetaProperties.FreeCrossSection / 1000000).ToString("n3"), GlossaryResources.GetResourceByEnum(Unit.SquareMeter), Logic_Base.XDataSheet_Free);
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_InflowVelocity, "v", AirOutlet.MetaProperties.InflowVelocity.ToString("n3"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "A");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VelocityAFree, "v", AirOutlet.MetaProperties.VelocityAFree.ToString("n3"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "0");
            // Two volume flow rows follow: the flow per single outlet, then the derived total from
            // the environment info, marked with subscript ges.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", AirOutlet.MetaProperties.VolumeFlowPerInstance.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.CubicMeterPerHour), "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", AirOutlet.EnvironmentInfo.DerivedVolumeFlow.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.CubicMeterPerHour), "ges");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PressureLoss, "Δp", AirOutlet.MetaProperties.PressureLoss.ToString("n1"), GlossaryResources.GetResourceByEnum(Unit.Pascal), "s");
            // The temperature difference row appears only when a value is present, and it is shown
            // without decimals.
            if (AirOutlet.EnvironmentInfo.TemperatureDeltaKelvin.HasValue)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_TemperatureDeltaKelvin, "ΔT", AirOutlet.EnvironmentInfo.TemperatureDeltaKelvin.Value.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.Kelvin), "");
            }
            // Levels under 20 dB(A) print as ≤ 20, e.g. 17.9 gives ≤ 20 and 25.04 gives 25.0 in an
            // en-US culture.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AcousticPowerLevel, "L", (AirOutlet.MetaProperties.SoundPowerSumAWeighted < 20 ? "≤ 20" : AirOutlet.MetaProperties.SoundPowerSumAWeighted.ToString("n1")), GlossaryResources.GetResourceByEnum(Unit.DecibelA), "W(A)");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Weight, "m", AirOutlet.MetaProperties.Weight.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Kilogram), "");
        }

        public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
        {
            // Only the first arrangement is reported. A null or empty arrangement list leaves the
            // whole section out, caption included.
            var arrangement = AirOutlet.Arrangements?.FirstOrDefault();
            if (arrangement == null)
            {
                return;
            }

            tableGenerator.AddCaption($"{Logic_Base.XDataSheet_ComfortCriteria}:");

            // Distances A and B are optional, and each is skipped when unset.
            if (arrangement.A.HasValue)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletA, "l", arrangement.A.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "A");
            }
            if (arrangement.B.HasValue)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletB, "l", arrangement.B.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "B");
            }

            // Asymmetric arrangements list both walls per axis with subscripts ending in ,1 and
            // ,2. Symmetric ones show only WA1 and WB1 with plain W⊥A and W⊥B subscripts, so WA2
            // and WB2 never appear for them.
            if (arrangement.Asymmetric)
            {
                if (arrangement.WA1.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWA, "l", arrangement.WA1.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥A,1");
                }
                if (arrangement.WA2.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWA, "l", arrangement.WA2.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥A,2");
                }
                if (arrangement.WB1.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWB, "l", arrangement.WB1.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥B,1");
                }
                if (arrangement.WB2.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWB, "l", arrangement.WB2.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥B,2");
                }
            }
            else
            {
                if (arrangement.WA1.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWA, "l", arrangement.WA1.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥A");
                }
                if (arrangement.WB1.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletWB, "l", arrangement.WB1.Value.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "W⊥B");
                }
            }
            // Y and the A,B velocity are written unconditionally once an arrangement exists.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletY, "l", arrangement.Y.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Meter), "Y");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletAB, "V", arrangement.VelocityAB.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "A,B");
            // Wall velocities follow the same asymmetric split as the distances above but are
            // never checked for a value, so they are always written.
            if (arrangement.Asymmetric)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWL, "V", arrangement.VelocityWA1.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥A,1");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWL, "V", arrangement.VelocityWA2.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥A,2");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWB, "V", arrangement.VelocityWB1.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥B,1");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWB, "V", arrangement.VelocityWB2.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥B,2");
            }
            else
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWL, "V", arrangement.VelocityWA1.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥A");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVWB, "V", arrangement.VelocityWB1.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "W⊥B");
            }
            if (arrangement.Induction.HasValue)
            {
                // Induction is printed with one decimal and an empty unit string, and only when it
                // has a value.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletI, "i", arrangement.Induction.Value.ToString("n1"), "", "");
            }
            // The temperature ratio always appears, without a unit and with subscript 0.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletT, "ΔT/ΔT", arrangement.TemperatureRatio.ToString("n2"), "", "0");
            if (arrangement.SecondaryVolumeFlow.HasValue)
            {
                // Secondary volume flow is shown only when set, rounded to whole cubic metres per
                // hour.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AirOutletVS, "V", arrangement.SecondaryVolumeFlow.Value.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.CubicMeterPerHour), "S");
            }
        }
    }
}
