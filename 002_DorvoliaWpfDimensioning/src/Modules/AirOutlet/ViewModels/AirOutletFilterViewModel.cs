/*
 * Runs the air-outlet filter panel on top of one SharedPropertyProvider and a set of sub filter
 * view models. Each sub view model is kept in the base class's SubViewModels collection and looked
 * up by type. The constructor wires the sub view models in and listens to the shared filter's
 * EnvironmentInfo, so that room or arrangement-preset changes are raised again as
 * RoomArrangementChanged. InitializeData must run after construction: it hands the shared provider
 * to the sub filters, loads products and then loads data sources. The room assistant dialog opens
 * with the filter's current room and preset, and taking parameters from the selected list item
 * writes that item's sizes and blade data into the shared filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using Ninject;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels {
  public class AirOutletFilterViewModel : DimensioningFilterViewModel<AirOutletInstance> {
    /// <summary>
    /// Raised with the current room and arrangement preset, paired as a tuple, whenever
    /// EnvironmentInfo reports a change to either one.
    /// </summary>
    public event EventHandler<ValueTuple<Room, AirOutletArrangement>> RoomArrangementChanged;

    protected virtual void OnRoomArrangementChanged(Room room, AirOutletArrangement arrangement) {
      this.RoomArrangementChanged?.Invoke(this, new ValueTuple<Room, AirOutletArrangement>(room, arrangement));
    }

    /// <summary>
    /// Starts true, so comfort criteria are visible until something sets the property to false.
    /// </summary>
    bool isComfortCriteriaVisible = true;

    #region Ctor

    /// <summary>
    /// Each sub view model assignment below goes through a setter that appends to SubViewModels, so
    /// the order of these lines is the order of the collection. The change handler is attached to
    /// the EnvironmentInfo object the shared filter holds at this moment.
    /// </summary>
    public AirOutletFilterViewModel(SharedPropertyProvider sharedPropertyProvider, FilterProductViewModel filterProductViewModel, FilterProductDetailsViewModel filterProductDetailsViewModel, FilterAirflowViewModel filterAirFlowViewModel, FilterAirTechnologyViewModel filterAirTechnologyViewModel, FilterAcousticViewModel filterAirOutletAcoustic, FilterDictancesViewModel filterDistancesViewModel, FilterRoomViewModel filterRoomViewModel) {
      SharedPropertyProvider = sharedPropertyProvider;
      sharedPropertyProvider.AirOutletFilter.EnvironmentInfo.PropertyChanged += EnvironmentInfo_PropertyChanged;
      FilterProductViewModel = filterProductViewModel;
      FilterProductDetailsViewModel = filterProductDetailsViewModel;
      FilterAirFlowViewModel = filterAirFlowViewModel;
      FilterAirTechnologyViewModel = filterAirTechnologyViewModel;
      FilterAirOutletAcoustic = filterAirOutletAcoustic;
      FilterDistancesViewModel = filterDistancesViewModel;
      FilterRoomViewModel = filterRoomViewModel;
      Purpose = ViewModelPurpose.Local;
      ReadOnly = false;
      this.ShowRoomAssistantCommand = new DelegateCommand(this.ShowRoomAssistant);
    }

    #endregion

    SharedPropertyProvider SharedPropertyProvider { get; }

    /// <summary>
    /// Replaces the shared filter. When the new filter has IsInterfaceCall set, every product and
    /// every hole size is selected right afterwards.
    /// </summary>
    public AirOutletFilter AirOutletFilter {
      get => SharedPropertyProvider.AirOutletFilter;
      set {
        SharedPropertyProvider.AirOutletFilter = value;
        if (SharedPropertyProvider.AirOutletFilter.IsInterfaceCall) {
          FilterProductViewModel.SelectAllProducts();
          FilterProductDetailsViewModel.SelectAllHoleSizes();
        }
      }
    }

    /// <summary>
    /// Only Room and ArrangementPreset changes are forwarded, and every other property name is
    /// ignored. Either case passes the current values of both properties, not only the one that
    /// changed.
    /// </summary>
    void EnvironmentInfo_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      switch (e.PropertyName) {
        case nameof(SharedPropertyProvider.AirOutletFilter.EnvironmentInfo.Room):
        case nameof(SharedPropertyProvider.AirOutletFilter.EnvironmentInfo.ArrangementPreset):
          this.OnRoomArrangementChanged(SharedPropertyProvider.AirOutletFilter.EnvironmentInfo.Room, SharedPropertyProvider.AirOutletFilter.EnvironmentInfo.ArrangementPreset);
          break;
      }
    }

    /// <summary>
    /// The getter returns the first entry of this type in SubViewModels, or null if there is none.
    /// The setter appends rather than replaces, so a second assignment leaves the first instance in
    /// place and the getter keeps returning it. The same pattern holds for the properties below.
    /// </summary>
    public FilterProductViewModel FilterProductViewModel {
      get => SubViewModels.OfType<FilterProductViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    public FilterProductDetailsViewModel FilterProductDetailsViewModel {
      get => SubViewModels.OfType<FilterProductDetailsViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    public FilterAirflowViewModel FilterAirFlowViewModel {
      get => SubViewModels.OfType<FilterAirflowViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    public FilterAirTechnologyViewModel FilterAirTechnologyViewModel {
      get => SubViewModels.OfType<FilterAirTechnologyViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    public FilterAcousticViewModel FilterAirOutletAcoustic {
      get => SubViewModels.OfType<FilterAcousticViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    public FilterDictancesViewModel FilterDistancesViewModel {
      get => this.SubViewModels.OfType<FilterDictancesViewModel>().FirstOrDefault();
      set => this.SubViewModels.Add(value);
    }

    public FilterRoomViewModel FilterRoomViewModel {
      get => SubViewModels.OfType<FilterRoomViewModel>().FirstOrDefault();
      set => SubViewModels.Add(value);
    }

    #region Overrides of DimensioningFilterViewModel<AirOutletInstance>

    /// <summary>
    /// Every BaseFilterViewModel in SubViewModels receives the shared provider before products are
    /// initialised and before data sources are loaded.
    /// </summary>
    public override void InitializeData() {
      foreach (BaseFilterViewModel item in SubViewModels.OfType<BaseFilterViewModel>())
        item.SharedPropertyProvider = SharedPropertyProvider;
      FilterProductViewModel.InitProducts();
      InitPropertyDataSources();
    }

    /// <summary>
    /// Passes overrideExistingValues straight to the shared provider, which holds the filter state.
    /// </summary>
    public override void InitDefaultValues(bool overrideExistingValues) {
      SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
    }

    public override void InitPropertyDataSources() {
      SharedPropertyProvider.InitPropertyDataSources();
    }

    #endregion

    /// <summary>
    /// Does nothing when no row is selected. Otherwise it narrows the filter to the selected item's
    /// hole size, for example hole size 200 gives HoleSizeList [200]. It turns off
    /// FrontplateSizeEqualsHoleSize and sets the frontplate size explicitly. BladeTypeKey becomes
    /// null when the item has no blade type.
    /// </summary>
    protected override void TakeParametersFromCurrentItemCommandExecute() {
      if (SelectedListItem is null)
        return;

      AirOutletFilter filter = SharedPropertyProvider.AirOutletFilter;
      List<int> holeSizeList = new List<int> { SelectedListItem.HoleSize };
      filter.HoleSizeList = holeSizeList;
      filter.FrontplateSizeEqualsHoleSize = false;
      filter.FrontplateSize = SelectedListItem.FrontplateSize;
      filter.BladeTypeKey = SelectedListItem.BladeType?.Value;
      filter.NumberOfBlades = SelectedListItem.NumberOfBlades;
    }

    public ICommand ShowRoomAssistantCommand { get; private set; }

    /// <summary>
    /// Forces an arrow cursor while the modal dialog is open and restores the previous cursor after
    /// it closes. The dialog's view model is resolved from Kernel and starts with the filter's
    /// current room and arrangement preset. The OK command only sets DialogResult to OK.
    /// </summary>
    internal void ShowRoomAssistant() {
      Cursor oldCursor = Mouse.OverrideCursor;
      Mouse.OverrideCursor = Cursors.Arrow;
      RoomAssistantViewModel roomAssistantViewModel = Kernel.Get<RoomAssistantViewModel>();
      roomAssistantViewModel.Room = AirOutletFilter.EnvironmentInfo.Room;
      roomAssistantViewModel.Arrangement = AirOutletFilter.EnvironmentInfo.ArrangementPreset;
      UICommand okCommand = new UICommand {
        Caption = "Ok",
        IsCancel = false,
        IsDefault = true,
        Command = new DelegateCommand<CancelEventArgs>(x => { roomAssistantViewModel.DialogResult = MessageResult.OK; })
      };
      // Sets the process-wide ViewLocator.Default to a locator that searches this assembly, so the
      // view name passed to ShowDialog can be found. The setting remains in place after the method
      // returns.
      ViewLocator.Default = new ViewLocator(new[] {this.GetType().Assembly});
      IDialogService roomDetailsDialog = this.GetService<IDialogService>("RoomDetailsDialog");
      roomDetailsDialog.ShowDialog(new List<UICommand> {okCommand}, "Raum- Assistent", "RoomAssistantView", roomAssistantViewModel, null, this);
      Mouse.OverrideCursor = oldCursor;
      // Set once the dialog has closed, whether or not OK was chosen.
      this.SharedPropertyProvider.ChangeRateLastUserChange = DateTime.Now;
    }

    public bool IsComfortCriteriaVisible {
      get => this.isComfortCriteriaVisible;
      set {
        // Setting the current value raises no notification.
        if (Equals(value, this.isComfortCriteriaVisible))
          return;
        this.isComfortCriteriaVisible = value;
        this.OnPropertyChanged(nameof(this.IsComfortCriteriaVisible));
      }
    }

    /// <summary>
    /// The module context goes to the provider first and is then stored on the shared filter as
    /// well.
    /// </summary>
    public void SetModuleContext(ModuleContext moduleContext) {
      this.SharedPropertyProvider.SetModuleContext(moduleContext);
      this.SharedPropertyProvider.AirOutletFilter.ModuleContext = moduleContext;
    }
  }
}
