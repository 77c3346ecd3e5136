/*
 * Turns a print request into an XtraReport held in Report. If a changed project exists, the user
 * is first asked to save it, and declining cancels. Next comes the print-options dialog, and
 * confirming it shows a wait indicator. The project overload builds either an extended data sheet
 * or a tender report, depending on the chosen option. The position overload always builds the data
 * sheet, with no save prompt and with specifications disabled. Providers are resolved once from
 * the kernel and shared with every builder through CreateParameters. The wait indicator is closed
 * only by Dispose, together with the builder and the report.
 */
using System;
using System.Reflection;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Ninject;
using Dorvolia.Configuration.Services;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Reports;
using Dorvolia.Wpf.Dimensioning.Reports.Builder;
using WiParts.Contracts;
using Glossary = Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Reports;

public class ExtendedReportGenerator : IDisposable
{
    private readonly IKernel kernel;
    private readonly ConfigurationProvider configurationProvider;
    private readonly IDialogService dialogService;
    private readonly IMessageBoxService messageBoxService;
    private readonly IDataSheetInfoProvider dataSheetInfoProvider;
    private readonly IProductDocumentsProvider productDocumentsProvider;
    private readonly IOctaveStringConverter octaveStringConverter;
    private readonly IOctaveCalculator octaveCalculator;
    private readonly ILogger logger;
    /// <summary>
    /// Kept so that Dispose can release the most recent builder.
    /// </summary>
    private ExtendedReportBuilder? reportBuilder;
    private bool disposed;
    private SplashScreenManager? splashManager;

    public ExtendedReportGenerator(IKernel kernel, ConfigurationProvider configurationProvider, IDialogService dialogService, IMessageBoxService messageBoxService, ILogger logger)
    {
        this.kernel = kernel;
        this.configurationProvider = configurationProvider;
        this.dialogService = dialogService;
        this.messageBoxService = messageBoxService;
        this.logger = logger;
        this.dataSheetInfoProvider = kernel.Get<IDataSheetInfoProvider>();
        this.productDocumentsProvider = kernel.Get<IProductDocumentsProvider>();
        this.octaveStringConverter = kernel.Get<IOctaveStringConverter>();
        this.octaveCalculator = kernel.Get<IOctaveCalculator>();
    }

    /// <summary>
    /// When this is null, no save prompt is shown before printing.
    /// </summary>
    public Action? SaveProjectAction { get; set; }

    /// <summary>
    /// Set by the caller. The save prompt appears only while this is true.
    /// </summary>
    public bool IsProjectChanged { get; set; }

    /// <summary>
    /// Stays null until a generation completes, including when the dialog is cancelled.
    /// </summary>
    public XtraReport? Report { get; private set; }

    public void Generate(ProjectEntity? project)
    {
        this.logger.LogTrace(string.Format(Glossary.Dimensioning.TraceReportProject, project?.Id.ToString() ?? string.Empty));
        // Passing true enables the specifications options, which the tender report path reads.
        PrintOptionsOutputViewModel? optionsViewModel = this.ShowPrintOptionsDialog(project, true);
        if (optionsViewModel is null)
        {
            return;
        }

        this.ShowSplash();
        if (optionsViewModel.IsDataSheetSelected)
        {
            this.GenerateExtendedDataSheet(optionsViewModel);
        }
        else
        {
            this.GenerateTenderReport(project!, optionsViewModel);
        }
    }

    private PrintOptionsOutputViewModel? ShowPrintOptionsDialog(ProjectEntity? project, bool isSpecificationsEnabled)
    {
        // The save check runs before the dialog. Declining to save returns null, and nothing is
        // printed.
        if (!this.AssertIsProjectSaved(project))
        {
            return null;
        }

        // A fresh options view model is resolved from the kernel for every request.
        PrintOptionsOutputViewModel optionsViewModel = this.kernel.Get<PrintOptionsOutputViewModel>();
        optionsViewModel.Project = project;
        optionsViewModel.IsSpecificationsEnabled = isSpecificationsEnabled;
        // Confirming runs the view model's SavePrintOptionsCommand.
        UICommand okCommand = new() { Caption = "Ok", IsCancel = false, IsDefault = true, Command = optionsViewModel.SavePrintOptionsCommand };
        UICommand cancelCommand = new() { Id = MessageBoxResult.Cancel, Caption = Glossary.Dimensioning.Cancel, IsCancel = true, IsDefault = false };
        // Replaces the global default locator so that "PrintOptionsOutputView" resolves from this
        // assembly. This also affects every later name lookup in the application.
        ViewLocator.Default = new ViewLocator(new[] { this.GetType().Assembly });
        UICommand? result = this.dialogService.ShowDialog(new[] { okCommand, cancelCommand }, Glossary.Dimensioning.Output_Options, "PrintOptionsOutputView", optionsViewModel, null, this);
        // A null result, such as a dialog closed without a button, counts as cancel.
        if (result?.IsCancel ?? true)
        {
            return null;
        }

        return optionsViewModel;
    }

    private bool AssertIsProjectSaved(ProjectEntity? project)
    {
        // With no project or no save action there is nothing to save, so printing proceeds.
        if (project is null || this.SaveProjectAction is null)
        {
            return true;
        }

        if (!this.IsProjectChanged)
        {
            return true;
        }

        // Yes saves and continues. No returns false, which aborts the whole print request.
        if (this.messageBoxService.Show(Glossary.Dimensioning.Save_Project_Before_Printing, Glossary.Dimensioning.Save_Project, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
        {
            this.SaveProjectAction();
            return true;
        }

        return false;
    }

    private void GenerateExtendedDataSheet(PrintOptionsOutputViewModel optionsViewModel)
    {
        ExtendedDataSheetReportViewModel reportViewModel = this.GenerateReportViewModel(optionsViewModel);
        ExtendedReportBuilderParameters parameters = this.CreateParameters(reportViewModel);
        // The same section chain as the position overload of Generate. Only the report's name
        // source differs.
        this.reportBuilder = new ExtendedReportBuilder(parameters)
            .AddProjectDetails()
            .AddProjectContacts()
            .AddPositionList()
            .AddPositions()
            .AddTotalPrice();
        XtraReport report = this.reportBuilder.Build();
        this.Report = report;
        // The report is named after the project caption when a project is present.
        if (optionsViewModel.Project is not null)
        {
            report.Name = optionsViewModel.Project.Caption;
        }
    }

    private void GenerateTenderReport(ProjectEntity project, PrintOptionsOutputViewModel optionsViewModel)
    {
        TenderReportViewModel viewModel = this.kernel.Get<TenderReportViewModel>();
        viewModel.Project = project;
        // The price list is stored as text. For example, "12" gives 12, while null or "abc" falls
        // back to Defaults.CurrentPriceList.
        if (!int.TryParse(project?.PriceList, out int priceList))
        {
            priceList = Defaults.CurrentPriceList;
        }

        viewModel.FooterText = this.dataSheetInfoProvider.SurchargeText(priceList);
        // The tender report uses the Specifications* options, not the TaxPercent used by the data
        // sheet.
        viewModel.TaxPercent = optionsViewModel.SpecificationsTaxPercent;
        viewModel.PrintPrices = optionsViewModel.HasSpecificationsPrice;
        viewModel.ShowAddressHeader = optionsViewModel.HasSpecificationsAddressHeader;
        viewModel.SummarizeTenderTexts = optionsViewModel.HasSpecificationsTenderTextSummary;
        this.Report = new TenderReport { ViewModel = viewModel };
        if (optionsViewModel.Project is not null)
        {
            this.Report.Name = optionsViewModel.Project.Caption;
        }
    }

    public void Generate(ProjectPositionEntity? position)
    {
        this.logger.LogTrace(string.Format(Glossary.Dimensioning.TraceReportProjectPosition, position?.ProductKey ?? string.Empty));
        // A null project skips the save prompt and disables the specifications options.
        PrintOptionsOutputViewModel? optionsViewModel = this.ShowPrintOptionsDialog(null, false);
        if (optionsViewModel is null)
        {
            return;
        }

        this.ShowSplash();
        optionsViewModel.Item = position;
        // Singel positions are rewritten to Plant on the entity itself, before the report view
        // model reads it.
        if (optionsViewModel.Item is not null && optionsViewModel.Item.PositionType == ProjectPositionType.Singel)
        {
            optionsViewModel.Item.PositionType = ProjectPositionType.Plant;
        }

        ExtendedDataSheetReportViewModel reportViewModel = this.GenerateReportViewModel(optionsViewModel);
        ExtendedReportBuilderParameters parameters = this.CreateParameters(reportViewModel);
        this.reportBuilder = new ExtendedReportBuilder(parameters)
            .AddProjectDetails()
            .AddProjectContacts()
            .AddPositionList()
            .AddPositions()
            .AddTotalPrice();
        XtraReport report = this.reportBuilder.Build();
        this.Report = report;
        // The report is named after the product only if the name is not blank.
        if (position is not null && !string.IsNullOrWhiteSpace(position.ProductName))
        {
            report.Name = position.ProductName;
        }
    }

    private ExtendedDataSheetReportViewModel GenerateReportViewModel(PrintOptionsOutputViewModel optionsViewModel)
    {
        // Comes from the own-contact-person id in the personalization configuration. A missing id
        // means no contact person.
        ContactPersonEntity? contactPerson = this.GetContactPerson();
        IInstanceFactory instanceFactory = this.kernel.Get<IInstanceFactory>();
        // Turned off so that a missing product does not raise an exception while positions are
        // converted.
        instanceFactory.ThrowExceptionWhenProductNotFound = false;
        return new ExtendedDataSheetReportViewModel(optionsViewModel, contactPerson, instanceFactory);
    }

    private ContactPersonEntity? GetContactPerson()
    {
        long? personId = this.configurationProvider.AppConfiguration.Personalization.OwnContactPersonId;
        if (personId is null)
        {
            return null;
        }

        IDimensioningDataManager dataManager = this.kernel.Get<IDimensioningDataManager>();
        // Eager-loads the Contact navigation so that the report can read the contact details of
        // the person.
        dataManager.AddInclude<ContactPersonEntity>(qp => qp.Include(p => p.Contact));
        return dataManager.GetById<ContactPersonEntity>(personId.Value, false);
    }

    private ExtendedReportBuilderParameters CreateParameters(ExtendedDataSheetReportViewModel reportViewModel) =>
        new(this.productDocumentsProvider,
            this.dataSheetInfoProvider,
            this.octaveStringConverter,
            this.octaveCalculator,
            this.configurationProvider,
            reportViewModel);

    /// <summary>
    /// Each call creates a new indeterminate wait indicator, centred over the main window. It
    /// blocks input to the owner window while shown.
    /// </summary>
    private void ShowSplash()
    {
        DXSplashScreenViewModel splashModel = new() { Status = Glossary.WiSel.PrintDocument, Title = Glossary.WiSel.Splash_PleaseWait, IsIndeterminate = true };
        this.splashManager = SplashScreenManager.CreateWaitIndicator(splashModel, false);
        this.splashManager.Show(Application.Current.MainWindow, WindowStartupLocation.CenterOwner, false, InputBlockMode.Owner, 700);
    }

    private void CloseSplash()
    {
        this.splashManager?.Close(false);
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposed flag makes repeated calls do nothing. Managed cleanup closes the splash,
    /// disposes the builder and report, then forces a garbage collection.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (this.disposed)
        {
            return;
        }

        if (disposing)
        {
            this.CloseSplash();
            this.reportBuilder?.Dispose();
            this.Report?.Dispose();
            GC.Collect();
        }

        this.disposed = true;
    }
}
