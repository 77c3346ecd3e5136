/*
 * Builds the report data-sheet sections for one air flow controller result: product picture,
 * dimensions, air and sound figures for each operating point, and octave-band acoustic rows. Every
 * section reads the controller through the AirFlowController property. FillAirTechnology and
 * FillAcousticData both walk MetaProperties.OperatingPointsNotEmpty with a counter starting at 1.
 * As a result, the number in each operating-point caption matches the number in the acoustic row
 * subscripts. FillComfortCriteria writes nothing for this kind of item.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionAirFlowControllerItem : ReportPositionItem
    {
        public ReportPositionAirFlowControllerItem(IProductDocumentsProvider productDocumentsProvider, AirFlowControllerInstance resultItem) : base(productDocumentsProvider, resultItem)
        {
        }

        /// <summary>
        /// Yields null whenever the stored result item is not an AirFlowControllerInstance; the
        /// Fill methods below dereference it without a null check.
        /// </summary>
        public AirFlowControllerInstance AirFlowController => ResultItem as AirFlowControllerInstance;

        public override Uri GetProductImageUri()
        {
            string name;
            // Any exception from the documents provider is swallowed and treated like a missing
            // picture, so a failed lookup shows no image instead of stopping the report.
            try
            {
                name = ProductDocumentsProvider.ProductPicture(AirFlowController);
            }
            catch
            {
                name = null;
            }

            // A null, empty or whitespace-only picture name ends here with a null Uri.
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            // The name is resolved under the Product image folder, e.g. a name abc is looked up as
            // Product\abc.
            return WiImageHelper.GetImageUri($"Product\\{name}");
        }

        public override void FillDimensions(TechnicalDataTableGenerator tableGenerator)
        {
            tableGenerator.AddCaption(Logic_Base.XDataSheet_Dimension);

            // A height of zero marks a round controller: its width is shown once as the diameter
            // with the Ø symbol. Any other height gives separate width (B) and height (H) rows.
            if (AirFlowController.Height == 0)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Size, "Ø", AirFlowController.Width, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
            }
            else
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Width, "B", AirFlowController.Width, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Height, "H", AirFlowController.Height, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
            }

            // Length and weight rows are written for both shapes. Weight uses two decimals in the
            // current culture, e.g. 3.456 becomes 3.46.
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Length, "L", AirFlowController.Length, GlossaryResources.GetResourceByEnum(Unit.Millimeter), "");
            tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_Weight, "m", AirFlowController.MetaProperties.Weight.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.Kilogram), "");
        }

        public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
        {
            // The installation height row appears only when a level above sea is set, and it is
            // formatted without decimals.
            if (AirFlowController.LevelAboveSea != null)
            {
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_InstallationHeight, "L", AirFlowController.LevelAboveSea.Value.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.Meter), "");
            }

            // One-based number for the operating point captions, e.g. the second non-empty point
            // is captioned "2.".
            var counter = 1;

            foreach (var item in AirFlowController.MetaProperties.OperatingPointsNotEmpty)
            {
                tableGenerator.AddCaption($"{counter}. {Logic_Base.XDataSheet_OperatingPoint}:");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_VolumeFlow, "⩒", item.DerivedVolumeFlow.ToString("n0"), GlossaryResources.GetResourceByEnum(Unit.CubicMeterPerHour), "");
                tableGenerator.AddFormularValueRow(Logic_Base.Datasheet_InflowVelocity, "v", item.InflowVelocity.ToString("n2"), GlossaryResources.GetResourceByEnum(Unit.MeterPerSecond), "A");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_StaticPressureLossTarget, "Δp", item.StaticPressureLossTarget.ToString("n1"), GlossaryResources.GetResourceByEnum(Unit.Pascal), "S,VSR");
                // The silencer pressure loss reuses the static pressure loss label and is told
                // apart only by its SD subscript; it is written only when a value exists.
                if (item.SilencerPressureLoss.HasValue)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_StaticPressureLossTarget, "Δp", item.SilencerPressureLoss.Value.ToString("n1"), GlossaryResources.GetResourceByEnum(Unit.Pascal), "SD");
                }
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PressureLossMin, "Δp", item.PressureLossMin.ToString("n1"), GlossaryResources.GetResourceByEnum(Unit.Pascal), "S,VSR,min");
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_PressureLossMax, "Δp", item.PressureLossMax.ToString("n1"), GlossaryResources.GetResourceByEnum(Unit.Pascal), "S,VSR,max");
                // Sound levels below 20 dB(A) are printed as the text ≤ 20 instead of a number,
                // e.g. 18.3 shows as ≤ 20 while 20 shows as 20.0 in an en-US culture.
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AcousticPowerLevel, "L", (item.SoundPowerSumAWeighted < 20 ? "≤ 20" : item.SoundPowerSumAWeighted.ToString("n1")), GlossaryResources.GetResourceByEnum(Unit.DecibelA), "W(A),VSR");
                // The silencer and radiated levels are omitted unless positive, while the exit
                // level after the silencer is always written.
                if (item.SoundPowerSilencerAWeighted > 0)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_AcousticPowerLevel, "L", (item.SoundPowerSilencerAWeighted < 20 ? "≤ 20" : item.SoundPowerSilencerAWeighted.ToString("n1")), GlossaryResources.GetResourceByEnum(Unit.DecibelA), "W(A),SD");
                }
                tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_ExitPowerLevel, "L", (item.SoundPowerSumInternalAfterSilencerAWeighted < 20 ? "≤ 20" : item.SoundPowerSumInternalAfterSilencerAWeighted.ToString("n1")), GlossaryResources.GetResourceByEnum(Unit.DecibelA), "W(A)," + Logic_Base.XDataSheet_Exit);
                if (item.SoundPowerSumExternalAWeighted > 0)
                {
                    tableGenerator.AddFormularValueRow(Logic_Base.XDataSheet_RadiatedPowerLevel, "L", (item.SoundPowerSumExternalAWeighted < 20 ? "≤ 20" : item.SoundPowerSumExternalAWeighted.ToString("n1")), GlossaryResources.GetResourceByEnum(Unit.DecibelA), "W(A)," + Logic_Base.XDataSheet_Radiated);
                }
                counter++;
            }
        }

        /// <summary>
        /// No comfort criteria rows are produced for air flow controllers.
        /// </summary>
        public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
        {

        }

        public override bool HasSoundPowerOctaveLevels()
        {
            // Only the last operating point is checked, so octave levels present on earlier points
            // alone do not make this return true.
            return !string.IsNullOrWhiteSpace(AirFlowController.MetaProperties.LastOperatingPoint.SoundPowerOctaveLevels);
        }

        public override void FillAcousticData(DynamicAcousticTableGenerator dynamicAcousticTableGenerator, IOctaveStringConverter octaveStringConverter)
        {
            // First pass: gather each operating point's octave strings and A-weighted sums, keyed
            // by the same one-based counter that FillAirTechnology uses for its captions. The
            // counter is unique per point, so the dictionary Adds cannot collide.
            var intake = new Dictionary<int, string>();
            var exit = new Dictionary<int, string>();
            // Attenuation strings are kept in a plain list without keys because only the first one
            // is printed later.
            var attenuation = new List<string>();

            var sdInherent = new Dictionary<int, string>();
            // Going by what is stored below, sdAttenuation holds the silencer's A-weighted sound
            // power and resultOutside holds the A-weighted level inside after the silencer.
            var sdAttenuation = new Dictionary<int, double>();
            var resultInside = new Dictionary<int, string>();
            var resultOutside = new Dictionary<int, double>();

            var intakeAWeighted = new Dictionary<int, double>();
            var exitAWeighted = new Dictionary<int, double>();

            var counter = 1;

            foreach (AirFlowControllerOperatingPoint item in AirFlowController.MetaProperties.OperatingPointsNotEmpty)
            {
                // Intake entries are stored for every point unconditionally, unlike the other
                // groups, which require a non-blank octave string.
                intake.Add(counter, item.SoundPowerOctaveLevels);
                intakeAWeighted.Add(counter, item.SoundPowerSumAWeighted);

                // An A-weighted sum is recorded only when the point also has the matching octave
                // string and the sum is positive. Each second-pass group therefore finds an
                // A-weighted value only under keys of its own octave dictionary.
                if (!string.IsNullOrWhiteSpace(item.SoundPowerOctaveExternalLevels))
                {
                    exit.Add(counter, item.SoundPowerOctaveExternalLevels);
                    if (item.SoundPowerSumExternalAWeighted > 0)
                    {
                        exitAWeighted.Add(counter, item.SoundPowerSumExternalAWeighted);
                    }
                }

                if (!string.IsNullOrWhiteSpace(item.AttenuationOctaveLevels))
                {
                    attenuation.Add(item.AttenuationOctaveLevels);
                }

                if (!string.IsNullOrWhiteSpace(item.SoundPowerSilencerLevels))
                {
                    sdInherent.Add(counter, item.SoundPowerSilencerLevels);
                    if (item.SoundPowerSilencerAWeighted > 0)
                    {
                        sdAttenuation.Add(counter, item.SoundPowerSilencerAWeighted);
                    }
                }
                if (!string.IsNullOrWhiteSpace(item.SoundPowerOctaveInternalAfterSilencerLevels))
                {
                    resultInside.Add(counter, item.SoundPowerOctaveInternalAfterSilencerLevels);
                    if (item.SoundPowerSumInternalAfterSilencerAWeighted > 0)
                    {
                        resultOutside.Add(counter, item.SoundPowerSumInternalAfterSilencerAWeighted);
                    }
                }
                counter++;
            }

            // Second pass emits groups in a fixed order: intake, radiated, silencer attenuation,
            // silencer inherent noise, result after silencer. Within a group, each point gets its
            // octave-band row when the converted octave is not empty, followed by its A-weighted
            // row.
            foreach (var kvp in intake)
            {
                var ins = octaveStringConverter.ConvertBack(kvp.Value);
                if (!ins.IsEmpty)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_InherentNoise} (VSR)", "L", $"W, VSR {kvp.Key}", ins.PressureLevels, 0, "dB", false, true, false);
                }
                if (intakeAWeighted.ContainsKey(kvp.Key) && intakeAWeighted[kvp.Key] > 0)
                {
                    // A-weighted rows pass eight zero band values and put the A-weighted sum in
                    // the single-value argument, with unit dB(A).
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_AcousticPowerLevel} (VSR)", "L", $"W(A), VSR {kvp.Key}", new List<double> { 0, 0, 0, 0, 0, 0, 0, 0 }, intakeAWeighted[kvp.Key], "dB(A)", false, true, false);
                }
            }

            foreach (var kvp in exit)
            {
                var ins = octaveStringConverter.ConvertBack(kvp.Value);
                if (!ins.IsEmpty)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.Datasheet_ExternalSoundPower} (VSR)", "L", $"W, Abstrahl VSR {kvp.Key}", ins.PressureLevels, 0, "dB", false, true, false);
                }
                if (exitAWeighted.ContainsKey(kvp.Key) && exitAWeighted[kvp.Key] > 0)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.Datasheet_ExternalSoundPower} (VSR)", "L", $"W(A), Abstrahl VSR {kvp.Key}", new List<double> { 0, 0, 0, 0, 0, 0, 0, 0 }, exitAWeighted[kvp.Key], "dB(A)", false, true, false);
                }
            }

            // Only the first collected attenuation string is shown. When no point had one,
            // FirstOrDefault passes null to the converter. This row's flags (true, false, false)
            // differ from all the other rows.
            Octave osAtt = octaveStringConverter.ConvertBack(attenuation.FirstOrDefault());
            if (!osAtt.IsEmpty)
            {
                dynamicAcousticTableGenerator.AddRow($"{Logic_Base.SilencerDatasheetInfoProvider_Attenuation} (SD)", "L", "W, Dämpfung, SD", osAtt.PressureLevels, 0, "dB", true, false, false);
            }

            foreach (var kvp in sdInherent)
            {
                var ins = octaveStringConverter.ConvertBack(kvp.Value);
                if (!ins.IsEmpty)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_InherentNoise} (SD)", "L", $"W, SD {kvp.Key}", ins.PressureLevels, 0, "dB", false, true, false);
                }
                if (sdAttenuation.ContainsKey(kvp.Key) && sdAttenuation[kvp.Key] > 0)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_AcousticPowerLevel} (SD)", "L", $"W(A), SD {kvp.Key}", new List<double> { 0, 0, 0, 0, 0, 0, 0, 0 }, sdAttenuation[kvp.Key], "dB(A)", false, true, false);
                }
            }

            foreach (var kvp in resultInside)
            {
                var ins = octaveStringConverter.ConvertBack(kvp.Value);
                if (!ins.IsEmpty)
                {
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_ResultOctave} (SD)", "L", $"W, Ausgang {kvp.Key}", ins.PressureLevels, 0, "dB", false, true, false);
                }
                if (resultOutside.ContainsKey(kvp.Key) && resultOutside[kvp.Key] > 0)
                {
                    // This result A-weighted row is the only one that passes true as its last
                    // flag.
                    dynamicAcousticTableGenerator.AddRow($"{Logic_Base.XDataSheet_ResultOctave} (SD)", "L", $"W(A), Ausgang {kvp.Key}", new List<double> { 0, 0, 0, 0, 0, 0, 0, 0 }, resultOutside[kvp.Key], "dB(A)", false, true, true);
                }
            }

        }
    }
}
