/*
 * Drives the detail pane for one dimensioned product position. It holds the selected item and
 * exposes commands that export it over gRPC, start an external BIM converter, add it to a project,
 * open a hidden GAEB export dialog, print a data sheet or open documentation. Each command's
 * enablement depends on SelectedItem, so OnSelectedItemChanged re-raises CanExecuteChanged for all
 * of them. It places a drawing, a picture and accessory panels in the parent's additional-info
 * collection, which RegisterAdditionalInfos fills once the parent is set. Messenger handlers
 * recompute the total price on accessory changes until OnClosing unregisters them and frees the
 * geometry stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using AutoMapper;
using Newtonsoft.Json;
using Ninject;
using Dorvolia.Configuration;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Reports;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using WiParts.Contracts;
using WiParts2.EyeShot; //WiParts Framework

using Microsoft.Extensions.Logging;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;


namespace Dorvolia.Wpf.Dimensioning.Core;

using Dimensioning = Dorvolia.Glossary.Dimensioning;

/// <typeparam name="TResultItem">Must be PositionInfo</typeparam>
public class DimensioningDetailViewModel<TResultItem> : BaseDetailEntityViewModel<TResultItem>, IAccessoryViewModelCollectionContainer where TResultItem : ProductInstance, IPositionInfo
{
    /// <summary>
    /// Backing field for the lazily resolved TcpHelper property; stays null until an export command
    /// first checks for a listener.
    /// </summary>
    private ITcpHelper tcpHelper;

    /// <summary>
    /// Supplies the picture path used by DrawProductImage; only the larger constructor assigns it.
    /// </summary>
    protected IProductDocumentsProvider productDocumentsProvider;

    /// <summary>
    /// The larger constructor chains here first, so the two gRPC export commands and the three
    /// accessory messenger handlers exist whichever constructor is used.
    /// </summary>
    public DimensioningDetailViewModel(IGrpcExporter exporter, ILogger logger)
    {
        Exporter = exporter;
        Logger = logger;
        // Both export commands run the same ExportGrpcCommandExecute and differ only in their
        // second condition: a listener on the configured export port, or a listener on the fixed
        // port 50056.
        ExportGrpcCommand = new UiDelegateCommandBase(ExportGrpcCommandExecute, () => SelectedItem != null, AnyActiveListener);
        ExportGrpcTrimbleNovaCommand = new UiDelegateCommandBase(ExportGrpcCommandExecute, () => SelectedItem != null, IsTrimbleNovaActiveListener);
        // These registrations keep this instance reachable from the messenger until OnClosing
        // calls Unregister.
        DefaultMessenger.Register<AccessoryAddedEventArgs>(this, DetailViewModel_AccessoryAdded);
        DefaultMessenger.Register<AccessoryRemovedEventArgs>(this, DetailViewModel_AccessoryRemoved);
        DefaultMessenger.Register<AccessoryChangedEventArgs>(this, DetailViewModel_AccessoryChanged);
    }

    public DimensioningDetailViewModel(IMapper autoMapper, IGrpcExporter exporter, ILogger logger, IBimConverter bimConverter, IProductDocumentsProvider productDocumentsProvider, SharedPropertyProviderBase<TResultItem> propertyProvider,
        AccessoryViewModelCollection accessoryViewModelCollection) : this(exporter, logger)
    {
        this.productDocumentsProvider = productDocumentsProvider;
        AutoMapper = autoMapper;
        BimConverter = bimConverter;
        PropertyProvider = propertyProvider;
        // The setter appends to SubViewModels instead of storing a field, and the getter returns
        // the first match, so a second assignment adds an entry the getter never returns.
        AccessoryViewModelCollection = accessoryViewModelCollection;
        UnitDataFormatProvider = UnitDataFormatProvider.Singleton;
        // The null-conditional keeps the first check from throwing when nothing is selected, so
        // the command is disabled for no selection, an empty TGA number or an intermediate size.
        OpenBimConverterCommand = new UiDelegateCommandBase(OpenBimConverterCommandExecute, () => !string.IsNullOrEmpty(SelectedItem?.MetaProperties.TgaNumber) && SelectedItem != null && !SelectedItem.MetaProperties.IsIntermediateSize, CanShowBimConverter);

        AddToProjectCommand = new UiDelegateCommandBase(AddToProjectCommandExecute, () => SelectedItem != null, () => true);
        ExportGaebCommand = new UiDelegateCommandBase(ExportGaebCommandExecute, () => SelectedItem != null && !SelectedItem.MetaProperties.IsIntermediateSize, () => true);
        DataSheetCommand = new UiDelegateCommandBase(DataSheetCommandExecute, () => SelectedItem != null, () => true);

        OpenDocumentationCommand = new UiDelegateCommandBase(OpenDocumentationCommandExecute, () => SelectedItem != null, () => true);
    }

    /// <summary>
    /// Resolved from the Ninject kernel on first use and cached, so the TCP helper is not a
    /// constructor dependency.
    /// </summary>
    private ITcpHelper TcpHelper => tcpHelper ?? (tcpHelper = Kernel.Get<ITcpHelper>());

    protected IGrpcExporter Exporter { get; }

    protected ILogger Logger { get; }

    public UiDelegateCommandBase ExportGrpcCommand { get; }

    public UiDelegateCommandBase ExportGrpcTrimbleNovaCommand { get; }

    public SharedPropertyProviderBase<TResultItem> PropertyProvider { get; set; }

    protected IMapper AutoMapper { get; }

    private IBimConverter BimConverter { get; }


    public UnitDataFormatProvider UnitDataFormatProvider { get; }

    public AccessoryViewModelCollection AccessoryViewModelCollection
    {
        get => SubViewModels.OfType<AccessoryViewModelCollection>().FirstOrDefault();
        set
        {
            SubViewModels.Add(value);
            OnPropertyChanged(nameof(AccessoryViewModelCollection));
        }
    }

    public UiDelegateCommandBase OpenBimConverterCommand { get; }

    public UiDelegateCommandBase AddToProjectCommand { get; }
    public UiDelegateCommandBase ExportGaebCommand { get; }
    public UiDelegateCommandBase DataSheetCommand { get; }

    public UiDelegateCommandBase OpenDocumentationCommand { get; }


    /// <summary>
    /// Returns false without probing when the configured export port is listed in
    /// DefaultPorts.AssignedExternalPorts. Otherwise it reports whether anything listens on that
    /// port, so a port in that list keeps the command disabled even while a listener exists.
    /// </summary>
    private bool AnyActiveListener()
    {
        var exportGrpcPort = ConfigurationProvider.AppConfiguration.Automation.ProductExportPort;
        if (DefaultPorts.AssignedExternalPorts.Contains(exportGrpcPort)) return false;
        return TcpHelper.AnyActiveListenerOnPort(exportGrpcPort);
    }

    private bool IsTrimbleNovaActiveListener()
    {
        return TcpHelper.AnyActiveListenerOnPort(50056);
    }

    /// <summary>
    /// Packs module context, the current search filter, the selection and the navigation IDs into
    /// an ExportParameter. A nonpositive ObjectId or SpecificationsId is sent as null, for example
    /// ObjectId 0 becomes null.
    /// </summary>
    protected virtual void ExportGrpcCommandExecute()
    {
        try
        {
            // A selection that is not an IPositionInfo ends the export silently, with no message.
            if (!(SelectedItem is IPositionInfo selectedItem))
                return;

            var parameter = new ExportParameter
            {
                ModuleContext = ModuleContext,
                Filter = filter,
                Position = selectedItem,
                ObjectId = NavigationParameter.ObjectId <= 0 ? null : NavigationParameter.ObjectId,
                SpecificationsId = NavigationParameter.SpecificationsId <= 0 ? null : NavigationParameter.SpecificationsId
            };
            Exporter.Export(parameter);
            MessageService.ShowStatusMessage(Dimensioning.ExportGrpc_ProductTransfered, Dimensioning.ExportGrpcCommandExecute_Caption);
        }
        catch (Exception ex)
        {
            MessageBoxService.Show(string.Format(Dimensioning.Grpc_Export_Error, ex.Message), Dimensioning.ExportGrpcCommandExecute_ErrorCaption);
            // After any export failure the automation service is restarted once the error box is
            // dismissed.
            Kernel.Get<IAutomationService>().Restart();
        }
    }

    private bool CanShowBimConverter()
    {
        return !ConfigurationProvider.AppConfiguration.UI.HideBimConverterExportButton;
    }

    /// <summary>
    /// Builds a request from a VDI reference (TGA number, sheet number, product revision) and the
    /// item's volume flow, then asks the converter to start. A false result from Start shows the
    /// update hint; exceptions are split into the two COM error texts and everything else.
    /// </summary>
    private void OpenBimConverterCommandExecute()
    {
        if (SelectedItem == null) return;
        try
        {
            // With no TGA number the filter stays as initialised and Start receives it unchanged.
            var filter = "";
            if (!string.IsNullOrEmpty(SelectedItem.MetaProperties.TgaNumber))
            {
                var vdi = new VdiReference(SelectedItem.MetaProperties.TgaNumber, SelectedItem.MetaProperties.VdiSheetNr, SelectedItem.MetaProperties.VdiProductRevision);
                // A missing volume flow is passed as 0 through GetValueOrDefault.
                filter = BimConverter.BuildRequestString(new[]
                {
                    vdi
                }, SelectedItem.EnvironmentInfo.VolumeFlow.GetValueOrDefault());
            }

            if (!BimConverter.Start(filter)) ShowMessage(Dimensioning.Try_Update_BIM_Converter, Dimensioning.Calling_BIM_Converter_Failed);
        }
        catch (Exception ce) when (ce.Message.Contains("0x800401F3 (CO_E_CLASSSTRING)") || ce.Message.Contains("HRESULT E_FAIL"))
        {
            // Opens a messagebox with a hint to manually download a new version of the bim-converter
            if (MessageBoxService.Show(Dimensioning.Download_New_Version_BIM_Converter, Dimensioning.Calling_BIM_Converter_Failed, MessageBoxButton.YesNo, MessageBoxImage.Stop) ==
                MessageBoxResult.Yes)
                Process.Start(new ProcessStartInfo("https://www.vendor-tools.example/software/bim-converter/")
                {
                    UseShellExecute = true
                });
        }
        catch (Exception e)
        {
            // Any failure other than the two recognised COM messages is shown with its own message
            // text.
            ShowMessage(string.Format(Dimensioning.Error_Calling_BIM_Converter, e.Message), Dimensioning.Calling_BIM_Converter_Failed);
        }
    }


    /// <summary>
    /// Refuses to add the position while any accessory is an AccessoryInstance whose Accessory is
    /// null. Otherwise it maps the selection to a project position and navigates asynchronously to
    /// the project module's detail view.
    /// </summary>
    protected virtual void AddToProjectCommandExecute()
    {
        if (SelectedItem == null) return;
        if (SelectedItem.Accessories is not null && SelectedItem.Accessories.Any(x => x is AccessoryInstance accessoryInstance && accessoryInstance.Accessory is null))
        {
            ShowStatusMessage(Dimensioning.Adding_Empty_Accessory_Not_Possible, Dimensioning.Contains_Empty_Accessory);
            return;
        }

        var projectPosition = CreateProjectPositionEntity();
        var navParamter = Navigator.CreateNavigationParameter(ModuleContext.Project, null, ModuleContext, Region.PropertyMain, Region, NavigationAction.GotoDetail, projectPosition);
        Navigator.NavigateToAsync(navParamter);
    }

    /// <summary>
    /// Shared by add-to-project, GAEB export and the data sheet. The current search filter is
    /// stored as JSON so the position keeps its search parameters; a null filter serialises to the
    /// text null.
    /// </summary>
    protected virtual ProjectPositionEntity CreateProjectPositionEntity()
    {
        var projectPosition = AutoMapper.Map<ProjectPositionEntity>(SelectedItem);
        projectPosition.SearchParametersJson = JsonConvert.SerializeObject(filter);
        return projectPosition;
    }

    /// <summary>
    /// Builds the same entity as add-to-project but opens it as a hidden dialog without a wait
    /// cursor, and navigates synchronously.
    /// </summary>
    private void ExportGaebCommandExecute()
    {
        var projectPosition = CreateProjectPositionEntity();
        var navParamter = Navigator.CreateNavigationParameter(ModuleContext.Project, null, ModuleContext, Region.PropertyMain, Region, NavigationAction.ShowDialog, projectPosition);
        navParamter.Hidden = true;
        navParamter.ShowWaitCursor = false;
        Navigator.NavigateTo(navParamter);
    }

    private void DataSheetCommandExecute()
    {
        PrintDataSheet();
    }

    /// <summary>
    /// The report generator is disposed by the using block. If Generate yields no report the method
    /// returns before showing anything. Otherwise the preview dialog is shown and the preview model
    /// is disposed after the dialog returns.
    /// </summary>
    private void PrintDataSheet()
    {
        var previewModel = Kernel.Get<PrintPreviewViewModel>();
        previewModel.SetParentViewModel(this);
        // PreferLocal looks for a dialog service on this view model before falling back to its
        // parents.
        var srv = GetService<IDialogService>("DefaultDialogService", ServiceSearchMode.PreferLocal);
        var projectPosition = CreateProjectPositionEntity();
        using (var rg = new ExtendedReportGenerator(Kernel, ConfigurationProvider, srv, MessageBoxService, Logger))
        {
            rg.Generate(projectPosition);
            if (rg.Report is null) return;
            previewModel.Report = rg.Report;
            if (previewModel.Report is null) return;
            var printExportService = GetService<IDialogService>("PrintPreviewDialogService");
            printExportService.ShowDialog(new List<UICommand>(), Dimensioning.PrintPreview_Title, "PrintExportView", previewModel, null, this);
            previewModel.Dispose();
        }
    }

    private void OpenDocumentationCommandExecute()
    {
        var navParamter = Navigator.CreateNavigationParameter(ModuleContext.ProductDocumentation, null, ModuleContext, Region.ActiveWindow, Region, NavigationAction.GotoMain, SelectedItem);
        Navigator.NavigateToAsync(navParamter);
    }

    private bool autoZoomFit;
    /// <summary>
    /// Raises PropertyChanged only on a real change, so setting the same value twice notifies once.
    /// </summary>
    public bool AutoZoomFit
    {
        get => autoZoomFit;
        set
        {
            if (value == autoZoomFit)
                return;
            autoZoomFit = value;
            OnPropertyChanged("AutoZoomFit");
        }
    }

    /// <summary>
    /// Null when the parent does not implement IAdditionalInfoCollectionContainer or holds another
    /// collection type. DrawProduct checks for this, but the drawing properties and
    /// RegisterAdditionalInfos do not.
    /// </summary>
    protected AdditionalInfoCollection AdditionalInfoCollection => (ParentViewModel as IAdditionalInfoCollectionContainer)?.AdditionalInfoCollection as AdditionalInfoCollection;
    /// <summary>
    /// Search filter used for gRPC export and serialised into project positions; this class reads
    /// it but never assigns it.
    /// </summary>
    protected object filter;
    /// <summary>
    /// Stream owned by this view model; ClearGeometry disposes it before replacement, on selection
    /// change and on closing.
    /// </summary>
    protected MemoryStream geometryAndMaterials;

    /// <summary>
    /// Base closing runs first, then geometry is released and all messenger handlers of this
    /// instance are dropped.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        ClearGeometry();
        DefaultMessenger.Unregister(this);
    }

    /// <summary>
    /// Returns without drawing unless a Figure entry exists. The previous stream is disposed before
    /// a new one is built, and a null selection yields a drawing over a null stream.
    /// </summary>
    protected virtual void DrawProduct(bool zoomFit)
    {
        if (AdditionalInfoCollection == null || AdditionalInfoCollection.All(info => info.Caption != Dimensioning.Figure)) return;
        try
        {
            ClearGeometry();
            geometryAndMaterials = SelectedItem == null ? null : new GeometryToEyeshot().GetEntitiesAndMaterials(SelectedItem);
            ProductDrawing = new DrawingItemViewModel(ModuleContext, geometryAndMaterials)
            {
                ZoomFitAfterDrawing = zoomFit,
                DisplayType = DisplayType.Both
            };
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            ShowMessage(string.Format(Dimensioning.DrawingErrorMessage, e.Message), Dimensioning.DrawingErrorTitle);
        }
    }

    protected void ClearGeometry()
    {
        geometryAndMaterials?.Dispose();
        geometryAndMaterials = null;
    }

    /// <summary>
    /// Returns without changing the current picture when there is no selection or no picture path.
    /// The path is looked up under the Product image folder.
    /// </summary>
    protected virtual void DrawProductImage()
    {
        try
        {
            var picPath = SelectedItem == null ? null : productDocumentsProvider.ProductPicture(SelectedItem);
            if (picPath == null)
                return;
            var pictureUri = WiImageHelper.GetImageUri(@"Product\" + picPath);
            PictureDrawing = new PictureItemViewModel(ModuleContext, pictureUri);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            ShowMessage(string.Format(Dimensioning.DrawingErrorMessage, e.Message), Dimensioning.DrawingErrorTitle);
        }
    }

    /// <summary>
    /// ProductDrawing and PictureDrawing share the single Figure slot, so whichever was set last
    /// occupies it. The setter does nothing when no Figure entry exists or the value is unchanged.
    /// </summary>
    public DrawingItemViewModel ProductDrawing
    {
        get => (DrawingItemViewModel)AdditionalInfoCollection.FirstOrDefault(info => info.Caption == Dimensioning.Figure)?.ViewModel;
        set
        {
            var index = AdditionalInfoCollection.FindIndex(info => info.Caption == Dimensioning.Figure);
            if (index < 0)
                return;

            if (Equals(value, AdditionalInfoCollection[index].ViewModel))
                return;

            AdditionalInfoCollection[index].ViewModel = value;
            OnPropertyChanged("ProductDrawing");
        }
    }

    public PictureItemViewModel PictureDrawing
    {
        get => (PictureItemViewModel)AdditionalInfoCollection.FirstOrDefault(info => info.Caption == Dimensioning.Figure)?.ViewModel;
        set
        {
            var index = AdditionalInfoCollection.FindIndex(info => info.Caption == Dimensioning.Figure);
            if (index < 0)
                return;

            if (Equals(value, AdditionalInfoCollection[index].ViewModel))
                return;

            AdditionalInfoCollection[index].ViewModel = value;
            OnPropertyChanged(nameof(PictureDrawing));
        }
    }

    /// <summary>
    /// Additional infos are registered whenever a parent is assigned, since the collection comes
    /// from the parent.
    /// </summary>
    protected override void OnParentViewModelChanged(object parentViewModel)
    {
        base.OnParentViewModelChanged(parentViewModel);
        RegisterAdditionalInfos();
    }

    /// <summary>
    ///     Overwrite to create AdditionalInfoViewModel which is than part of the AdditionalInfoCollection.
    /// </summary>
    protected virtual void RegisterAdditionalInfos()
    {
        // DrawProduct, ProductDrawing and PictureDrawing locate this entry by its Figure caption;
        // it starts selected.
        AdditionalInfoCollection.Add(new AdditionalInfo("Drawing") {Caption = Dimensioning.Figure, IsSelected = true});

        var accessoryAdditionalInfo = new AdditionalInfo("Accessory")
        {
            Caption = Dimensioning.AdditionalInfo_Accessories,
            ViewModel = AccessoryViewModelCollection,
            ToolBarItems = AccessoryViewModelCollection.ToolBarItems,
            ShowToolBar = true,
            IsVisible = false
        };

        // The relative source is the AdditionalInfo itself, so its visibility follows
        // HasAnyAccessory of the accessory collection it holds as ViewModel.
        var binding = new Binding($"ViewModel.{nameof(AccessoryViewModelCollection.HasAnyAccessory)}") {RelativeSource = new RelativeSource(RelativeSourceMode.Self)};
        BindingOperations.SetBinding(accessoryAdditionalInfo, AdditionalInfo.IsVisibleProperty, binding);
        AdditionalInfoCollection.Add(accessoryAdditionalInfo);

        // Hidden acoustic entry; nothing in this class sets its ViewModel or shows it.
        var acousticAdditionalInfo = new AdditionalInfo("Acoustic")
        {
            Caption = Dimensioning.Acoustic, IsVisible = false
        };
        AdditionalInfoCollection.Add(acousticAdditionalInfo);
    }

    /// <summary>
    /// The accessory collection gets the new product before proposals are created, and only
    /// positions without a number receive proposed accessories. After the base update every command
    /// re-evaluates its enablement and the old geometry stream is released.
    /// </summary>
    protected override void OnSelectedItemChanged(TResultItem oldValue)
    {
        AccessoryViewModelCollection.SelectedProduct = SelectedItem;
        if (IsNewDimensioned(SelectedItem))
            InitAcessory();

        base.OnSelectedItemChanged(oldValue);
        OpenBimConverterCommand.RaiseCanExecuteChanged();
        OpenDocumentationCommand.RaiseCanExecuteChanged();
        ExportGaebCommand.RaiseCanExecuteChanged();
        ExportGrpcCommand.RaiseCanExecuteChanged();
        ExportGrpcTrimbleNovaCommand.RaiseCanExecuteChanged();
        DataSheetCommand.RaiseCanExecuteChanged();
        AddToProjectCommand.RaiseCanExecuteChanged();
        ClearGeometry();
    }

    /// <summary>
    /// Always false for any entity.
    /// </summary>
    public override bool AskDeleteOk(TResultItem entity)
    {
        return false;
    }

    protected override void OnShowToolBarChanged()
    {
        base.OnShowToolBarChanged();
        // Looked up by the key Accessory passed to the AdditionalInfo constructor in
        // RegisterAdditionalInfos, and synced to the toolbar visibility.
        var accessoryInfo = AdditionalInfoCollection["Accessory"];

        if (accessoryInfo != null)
            accessoryInfo.ShowToolBar = ShowToolbar;
    }


    protected bool IsNewDimensioned(IPositionInfo resultItem)
    {
        // The null-conditional makes a null item count as new as well as an empty or missing
        // position number.
        return string.IsNullOrEmpty(resultItem?.GeneralPositionInfo.PositionNumber);
    }

    /// <summary>
    ///     Overwrite and call base function to set additional attributes depending on current product
    /// </summary>
    protected virtual void InitAcessory()
    {
        AddProposedAccessoryItems();
    }


    /// <summary>
    ///     Add Todos for proposed Accessory items depending of used Global rules
    /// </summary>
    private void AddProposedAccessoryItems()
    {
        AccessoryViewModelCollection.CreateViewModelsForProposedAccessories();
    }

    /// <summary>
    ///     Fired after AccessoryItem was added to this productfamily
    /// </summary>
    /// <param name="args"></param>
    private void DetailViewModel_AccessoryAdded(AccessoryAddedEventArgs args)
    {
        CalculateTotalPrice();
    }

    /// <summary>
    ///     Fired after AccessoryItem was removed from this productfamily
    /// </summary>
    /// <param name="args"></param>
    private void DetailViewModel_AccessoryRemoved(AccessoryRemovedEventArgs args)
    {
        CalculateTotalPrice();
    }

    /// <summary>
    ///     Fired after AccessoryItem was changed in this productfamily
    /// </summary>
    /// <param name="args"></param>
    private void DetailViewModel_AccessoryChanged(AccessoryChangedEventArgs args)
    {
        CalculateTotalPrice();
    }

    /// <summary>
    /// Resets the total to the base price before adding accessories, so repeated events never
    /// double count. For example, price 100 with accessories of 2 × 15 and 1 × 30 gives 160.
    /// </summary>
    private void CalculateTotalPrice()
    {
        if (SelectedItem == null) return;
        SelectedItem.MetaProperties.TotalPrice = SelectedItem.MetaProperties.Price;
        // Accessories is skipped when it is null, as in
        // AddToProjectCommandExecute; each accessory contributes its instance count times its unit
        // price.
        if (SelectedItem.Accessories is not null)
            foreach (var accessory in SelectedItem.Accessories) SelectedItem.MetaProperties.TotalPrice += accessory.MetaProperties.CountOfInstances * accessory.MetaProperties.Price;
    }
}
