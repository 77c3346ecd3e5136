/*
 * Describes one position in a report: its result item, document provider, unit and total price,
 * and product image location. Its methods write dimensions, air technology, comfort criteria and
 * acoustic data into table generators, and HasSoundPowerOctaveLevels reports whether sound power
 * octave levels exist.
 */
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public interface IReportPositionItem
    {
        IPositionInfo ResultItem { get; }
        IProductDocumentsProvider ProductDocumentsProvider { get; }

        decimal Price { get; }
        decimal TotalPrice { get; }

        System.Uri GetProductImageUri();

        void FillDimensions(TechnicalDataTableGenerator tableGenerator);
        void FillAirTechnology(TechnicalDataTableGenerator tableGenerator);
        void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator);

        bool HasSoundPowerOctaveLevels();
        void FillAcousticData(DynamicAcousticTableGenerator dynamicAcousticTableGenerator, IOctaveStringConverter octaveStringConverter);
    }
}
