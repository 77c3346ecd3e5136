/*
 * Edits air-outlet limits on whichever AppConfiguration is selected in the parent
 * OptionsDetailViewModel. Each value property reads and writes Configuration.AirOutletOptions
 * directly, so edits land on that configuration object. When the parent selection changes, one
 * PropertyChanged with a null name makes bindings re-read everything from the newly selected
 * configuration. The Range properties supply bounds and steps for the editors, ResetToDefault
 * writes fixed values through the setters, and ResetLayoutCommand removes the stored AirOutlet
 * layout.
 */
using System.Windows.Input;
using DevExpress.Mvvm;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Behaviors;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Glossary;
using Dorvolia.Literals;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels {
  internal class AirOutletOptionsViewModel : BaseViewModel, IConfigurationViewModel {
    private readonly OptionsDetailViewModel parentViewModel;

    public IUniversalUnitConverter UniversalUnitConverter { get; }
    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    public AirOutletOptionsViewModel(OptionsDetailViewModel parentViewModel, IUniversalUnitConverter unitConverter) {
      this.parentViewModel = parentViewModel;
      this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
      UniversalUnitConverter = unitConverter;
    }

    /// <summary>
    /// A null property name means all properties changed, so every binding refreshes against the
    /// new configuration.
    /// </summary>
    private void ParentViewModelOnSelectedItemChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<AppConfiguration> e) {
      OnPropertyChanged(null);
    }

    /// <summary>
    /// Every value property dereferences this, so they all need the parent to have a selected
    /// configuration when they are read or written.
    /// </summary>
    AppConfiguration Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// Built from 0.09, 0.6 and 0.01, with a new instance created on every read. The MaxVelocityAB
    /// setter below does not check values against it.
    /// </summary>
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MaxVelocityABRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.09m, 0.6m, 0.01m);

    public decimal MaxVelocityAB {
      get => this.Configuration.AirOutletOptions.MaxVelocityAB;
      set {
        // Writing the stored value again changes nothing and raises no notification. The other
        // setters follow the same rule.
        if (value == this.Configuration.AirOutletOptions.MaxVelocityAB)
          return;
        this.Configuration.AirOutletOptions.MaxVelocityAB = value;
        OnPropertyChanged(nameof(MaxVelocityAB));
      }
    }

    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MaxVelocityWRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.11m, 0.6m, 0.01m);

    public decimal MaxVelocityW {
      get => this.Configuration.AirOutletOptions.MaxVelocityW;
      set {
        if (value == this.Configuration.AirOutletOptions.MaxVelocityW)
          return;
        this.Configuration.AirOutletOptions.MaxVelocityW = value;
        OnPropertyChanged(nameof(MaxVelocityW));
      }
    }

    /// <summary>
    /// Despite its name, this range pairs with ComfortZoneHeight and spans 1.3 to 2 in steps of
    /// 0.1.
    /// </summary>
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint ComfortZoneHeightYRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(1.3m, 2, 0.1m);
    public decimal ComfortZoneHeight {
      get => this.Configuration.AirOutletOptions.ComfortZoneHeight;
      set {
        if (value == this.Configuration.AirOutletOptions.ComfortZoneHeight)
          return;
        this.Configuration.AirOutletOptions.ComfortZoneHeight = value;
        OnPropertyChanged(nameof(ComfortZoneHeight));
      }
    }

    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint DistanceYRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.2m, 2.5m, 0.1m);

    public decimal DistanceY {
      get => this.Configuration.AirOutletOptions.DistanceY;
      set {
        if (value == this.Configuration.AirOutletOptions.DistanceY)
          return;
        this.Configuration.AirOutletOptions.DistanceY = value;
        OnPropertyChanged(nameof(DistanceY));
      }
    }


    /// <summary>
    /// The upper bound here is 0.14, while the MinVelocityW range below goes up to 0.24.
    /// </summary>
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MinVelocityABRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.05m, 0.14m, 0.01m);

    public decimal MinVelocityAB {
      get => this.Configuration.AirOutletOptions.MinVelocityAB;
      set {
        if (value == this.Configuration.AirOutletOptions.MinVelocityAB)
          return;
        this.Configuration.AirOutletOptions.MinVelocityAB = value;
        OnPropertyChanged(nameof(MinVelocityAB));
      }
    }

    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MinVelocityWRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.05m, 0.24m, 0.01m);
    public decimal MinVelocityW {
      get => this.Configuration.AirOutletOptions.MinVelocityW;
      set {
        if (value == this.Configuration.AirOutletOptions.MinVelocityW)
          return;
        this.Configuration.AirOutletOptions.MinVelocityW = value;
        OnPropertyChanged(nameof(MinVelocityW));
      }
    }


    /// <summary>
    /// Whole-number steps from 1 to 40.
    /// </summary>
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MinInductionRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(1m, 40m, 1m);

    public decimal MinInduction {
      get => this.Configuration.AirOutletOptions.MinInduction;
      set {
        if (value == this.Configuration.AirOutletOptions.MinInduction)
          return;
        this.Configuration.AirOutletOptions.MinInduction = value;
        OnPropertyChanged(nameof(MinInduction));
      }
    }

    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MaxNoiseDbARange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(20m, 60m, 1m);
    public decimal MaxNoiseDbA {
      get => this.Configuration.AirOutletOptions.MaxNoiseDbA;
      set {
        if (value == this.Configuration.AirOutletOptions.MaxNoiseDbA)
          return;
        this.Configuration.AirOutletOptions.MaxNoiseDbA = value;
        OnPropertyChanged(nameof(MaxNoiseDbA));
      }
    }
    /// <summary>
    /// The upper end, 10, is where MaxAreaPerOutletRange starts.
    /// </summary>
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MinAreaPerOutletRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(0.1m, 10m, 0.01m);

    public decimal MinAreaPerOutlet {
      get => this.Configuration.AirOutletOptions.MinAreaPerOutlet;
      set {
        if (value == this.Configuration.AirOutletOptions.MinAreaPerOutlet)
          return;
        this.Configuration.AirOutletOptions.MinAreaPerOutlet = value;
        OnPropertyChanged(nameof(MinAreaPerOutlet));
      }
    }
    public Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint MaxAreaPerOutletRange => new Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint(10m, 100m, 0.01m);
    public decimal MaxAreaPerOutlet {
      get => this.Configuration.AirOutletOptions.MaxAreaPerOutlet;
      set {
        if (value == this.Configuration.AirOutletOptions.MaxAreaPerOutlet)
          return;
        this.Configuration.AirOutletOptions.MaxAreaPerOutlet = value;
        OnPropertyChanged(nameof(MaxAreaPerOutlet));
      }
    }
    /// <summary>
    /// Unlike the other values, this one has no range property.
    /// </summary>
    public decimal MaxProportionAB {
      get => this.Configuration.AirOutletOptions.MaxProportionAB;
      set {
        if (value == this.Configuration.AirOutletOptions.MaxProportionAB)
          return;
        this.Configuration.AirOutletOptions.MaxProportionAB = value;
        OnPropertyChanged(nameof(MaxProportionAB));
      }
    }

    /// <summary>
    /// Each value goes through its setter, so only values that actually change raise a
    /// notification. The setters do not compare minimum and maximum against each other, so the
    /// order of these lines does not matter. Each default lies inside its range where one exists.
    /// For example, 0.15 for MaxVelocityAB is within 0.09 to 0.6, and 1.8 for ComfortZoneHeight is
    /// within 1.3 to 2.
    /// </summary>
    public void ResetToDefault() {
      this.MaxVelocityAB = 0.15m;
      this.MinVelocityAB = 0.08m;
      this.MaxVelocityW = 0.25m;
      this.MinVelocityW = 0.1m;
      this.MinInduction = 1m;
      this.MaxNoiseDbA = 35m;
      this.MinAreaPerOutlet = 5m;
      this.MaxAreaPerOutlet = 50m;
      this.MaxProportionAB = 5m;
      this.DistanceY = 1m;
      this.ComfortZoneHeight = 1.8m;
    }

    private ICommand resetLayoutCommand;

    /// <summary>
    /// Created on first access and reused afterwards.
    /// </summary>
    public ICommand ResetLayoutCommand
      => this.resetLayoutCommand ??= new DelegateCommand(this.ResetLayoutCommandExecute);

    /// <summary>
    /// Deletes the stored default layout for the AirOutlet context and then calls
    /// DontSafeLayoutUntilNextReloaded with the same name. The message shown afterwards is the
    /// glossary's restart notice.
    /// </summary>
    private void ResetLayoutCommandExecute() {
      IContextLayoutStore store = this.GetService<IContextLayoutStore>();
      string layoutName = ContextLayoutBehavior.DefaultLayoutName(ModuleContext.AirOutlet);
      store.DeleteContextLayout(layoutName);
      store.DontSafeLayoutUntilNextReloaded(layoutName);

      this.MessageBoxService.Show(Dorvolia.Glossary.Dimensioning.ResetLayoutExecutedRestartMessage);
    }
  }
}
