/*
 * Immutable bag of the services and the view model that `ExtendedReportBuilder` and its part and
 * image builders read. The constructor stores each argument as given, with no null checks.
 */
using Dorvolia.Configuration.Services;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using WiParts.Contracts;
using Dorvolia.Logic.Export.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    public class ExtendedReportBuilderParameters
    {
        public ExtendedReportBuilderParameters(
            IProductDocumentsProvider productDocumentsProvider,
            IDataSheetInfoProvider
            dataSheetInfoProvider,
            IOctaveStringConverter octaveStringConverter,
            IOctaveCalculator octaveCalculator,
            ConfigurationProvider configurationProvider,
            ExtendedDataSheetReportViewModel viewModel)
        {
            ProductDocumentsProvider = productDocumentsProvider;
            DataSheetInfoProvider = dataSheetInfoProvider;
            OctaveStringConverter = octaveStringConverter;
            OctaveCalculator = octaveCalculator;
            this.Configuration = configurationProvider;
            ViewModel = viewModel;
        }

        public IProductDocumentsProvider ProductDocumentsProvider { get; }

        public IDataSheetInfoProvider DataSheetInfoProvider { get; }

        public IOctaveStringConverter OctaveStringConverter { get; }

        public IOctaveCalculator OctaveCalculator { get; }

        /// <summary>
        /// Must be non-null: the report builder reads `ViewModel.Project`, `ContactPerson` and
        /// `PrintOptionsViewModel` in its constructor.
        /// </summary>
        public ExtendedDataSheetReportViewModel ViewModel { get; }

        public ConfigurationProvider Configuration { get; }
    }
}
