/*
 * Base for report entries: it holds one calculation result together with the provider that looks
 * up product documents, and it defines the hooks each product type fills to build its report
 * tables. Subclasses supply the picture URI and the dimension, air-technology and comfort rows,
 * and they may override pricing and acoustic output. The acoustic default writes two rows to the
 * acoustic table: one with the octave-band sound power levels parsed from a string, and one that
 * carries only the A-weighted sum. HasSoundPowerOctaveLevels reports whether that string is
 * present.
 */
using System;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    /// <summary>
    /// Represents an item to be displayed on a report, including product information, 
    /// technical data, pricing, and acoustic data.
    /// </summary>
    public abstract class ReportPositionItem : IReportPositionItem
    {
        public IPositionInfo ResultItem { get; }
        public IProductDocumentsProvider ProductDocumentsProvider { get; }
        public abstract Uri GetProductImageUri();

        /// <summary>
        /// Unit price comes from the result's meta properties; subclasses may replace it, and
        /// TotalPrice then follows the override.
        /// </summary>
        public virtual decimal Price => ResultItem.MetaProperties.Price;
        /// <summary>
        /// e.g. 3 instances at 120.50 give 361.50.
        /// </summary>
        public virtual decimal TotalPrice => ResultItem.MetaProperties.CountOfInstances * Price;

        public abstract void FillDimensions(TechnicalDataTableGenerator tableGenerator);

        public abstract void FillAirTechnology(TechnicalDataTableGenerator tableGenerator);

        public abstract void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator);

        public virtual bool HasSoundPowerOctaveLevels()
        {
            // The null-conditional makes a missing MetaProperties report false instead of
            // throwing.
            return !string.IsNullOrWhiteSpace(ResultItem.MetaProperties?.SoundPowerOctaveLevels);
        }

        /// <summary>
        /// Reads MetaProperties without a null check, so it needs a present MetaProperties and an
        /// octave string the converter can parse.
        /// </summary>
        public virtual void FillAcousticData(DynamicAcousticTableGenerator dynamicAcousticTableGenerator, IOctaveStringConverter octaveStringConverter)
        {
            // The stored octave string is turned back into an Octave so its per-band levels can
            // fill the row's band cells.
            Octave soundPowerOctaveLevels = octaveStringConverter.ConvertBack(ResultItem.MetaProperties.SoundPowerOctaveLevels);
            dynamicAcousticTableGenerator.AddRow(
                Logic_Base.XDataSheet_AcousticPowerLevel,
                "L", 
                "W", 
                soundPowerOctaveLevels.PressureLevels, 
                0,
                "db",
                false,
                true,
                false);

            // Second row: eight zero band cells and the A-weighted sum in the sum cell, so the
            // total appears on its own line.
            dynamicAcousticTableGenerator.AddRow(
                Logic_Base.XDataSheet_AcousticPowerLevel,
                "L",
                "W(A)",
                new() { 0, 0, 0, 0, 0, 0, 0, 0 },
                ResultItem.MetaProperties.SoundPowerSumAWeighted,
                "db(A)",
                false,
                true,
                false);
        }


        /// <summary>
        /// Protected so that only the concrete report item types are built; the two references are
        /// stored as given.
        /// </summary>
        protected ReportPositionItem(IProductDocumentsProvider productDocumentsProvider, Dorvolia.Logic.Dimensioning.Contracts.IPositionInfo resultItem)
        {
            ProductDocumentsProvider = productDocumentsProvider;
            ResultItem = resultItem;
        }
    }
}
