/*
 * Exposes the air flow controller section of the application configuration to an options page.
 * Every value property reads and writes AirFlowControllerOptions on whichever AppConfiguration the
 * parent OptionsDetailViewModel has selected, so nothing is cached here. When the parent's
 * selection changes, a single PropertyChanged with a null name makes bindings re-read every
 * property. The range properties supply the bounds for the editors. ResetToDefault writes fixed
 * values through the setters, and the reset-layout command discards the stored air flow controller
 * layout.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;

using DevExpress.Mvvm;
using DevExpress.Xpf.Core;

using Dorvolia.Configuration.DataClasses;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Behaviors;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;

public class AirFlowControllerOptionsViewModel : BaseViewModel, IConfigurationViewModel
{
    private readonly OptionsDetailViewModel parentViewModel;
    public IUniversalUnitConverter UniversalUnitConverter { get; }
    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;
    
    public AirFlowControllerOptionsViewModel(OptionsDetailViewModel parentViewModel, IUniversalUnitConverter unitConverter)
    {
        this.parentViewModel = parentViewModel;
        // The subscription lets the parent reach this instance through its event for as long as
        // the parent lives.
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
        
        UniversalUnitConverter = unitConverter;
    }

    private void ParentViewModelOnSelectedItemChanged(object? sender, ValueChangedEventArgs<AppConfiguration> e)
    {
        // update binding in ui
        this.OnPropertyChanged(null);
    }

    /// <summary>
    /// Evaluated on every access, so each property always follows the parent's current selection.
    /// </summary>
    private AppConfiguration Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// A new range object is built on every read, from the arguments 1, 999 and 1.
    /// </summary>
    public RangeWithStepsFloatingPoint PressureLossRange => new RangeWithStepsFloatingPoint(1.0m, 999, 1.0m);

    public decimal PressureLoss1
    {
        get => Configuration.AirFlowControllerOptions.PressureLoss1;
        set
        {
            // An unchanged value returns early, so no PropertyChanged is raised.
            if (value.Equals(Configuration.AirFlowControllerOptions.PressureLoss1))
            {
                return;
            }

            Configuration.AirFlowControllerOptions.PressureLoss1 = value;
            OnPropertyChanged();
        }
    }

    public decimal PressureLoss2
    {
        get => Configuration.AirFlowControllerOptions.PressureLoss2;
        set
        {
            if (value.Equals(Configuration.AirFlowControllerOptions.PressureLoss2))
            {
                return;
            }

            Configuration.AirFlowControllerOptions.PressureLoss2 = value;
            OnPropertyChanged();
        }
    }

    public RangeWithStepsFloatingPoint MaxNoiseInStreamRange => new RangeWithStepsFloatingPoint(20.0m, 80, 1.0m);

    /// <summary>
    /// The UI name MaxNoiseInStream maps to the configuration field MaxNoiseInside.
    /// </summary>
    public decimal MaxNoiseInStream
    {
        get =>Configuration.AirFlowControllerOptions.MaxNoiseInside;
        set
        {
            if (value.Equals(Configuration.AirFlowControllerOptions.MaxNoiseInside))
            {
                return;
            }

            Configuration.AirFlowControllerOptions.MaxNoiseInside = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Writes straight through to the configuration with no equality check or change notification;
    /// null is stored as is.
    /// </summary>
    public int? LevelAboveSea
    {
        get => Configuration.AirFlowControllerOptions.LevelAboveSea;
        set => Configuration.AirFlowControllerOptions.LevelAboveSea = value;
    }

    public RangeWithStepsFloatingPoint MaxNoiseExternalRange => new RangeWithStepsFloatingPoint(20.0m, 70, 1.0m);

    public decimal MaxNoiseExternal
    {
        // The UI name MaxNoiseExternal maps to the configuration field MaxNoiseEmitted.
        get => Configuration.AirFlowControllerOptions.MaxNoiseEmitted;
        set
        {
            if (value.Equals(Configuration.AirFlowControllerOptions.MaxNoiseEmitted))
            {
                return;
            }

            Configuration.AirFlowControllerOptions.MaxNoiseEmitted = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The values go through the property setters, so each one that differs raises its own
    /// notification. LevelAboveSea is set to 120 the same way.
    /// </summary>
    public void ResetToDefault()
    {
        PressureLoss1 = 150;
        PressureLoss2 = 150;
        MaxNoiseInStream = 55;
        MaxNoiseExternal = 50;
        LevelAboveSea = 120;
    }

    private ICommand? resetLayoutCommand;

    public ICommand ResetLayoutCommand
    {
        get
        {
            // The command is created on first read and the same instance is returned afterwards.
            if (resetLayoutCommand is null)
            {
                resetLayoutCommand = new DelegateCommand(
                    ResetLayoutCommandExecute);
            }

            return resetLayoutCommand;
        }
    }

    /// <summary>
    /// Always resets the air flow controller layout whatever module is active. Saving is suppressed until the
    /// next reload so the current layout is not written back on close; the message asks for a
    /// restart for the effect to show.
    /// </summary>
    private void ResetLayoutCommandExecute()
    {
        const ModuleContext context = ModuleContext.AirFlowController;

        // The store is resolved through the view model's service lookup at the moment the command
        // runs.
        var store = GetService<IContextLayoutStore>();
        // The same name is used for deleting and for suppressing saves, so both calls act on the
        // single default layout of this context.
        var name = ContextLayoutBehavior.DefaultLayoutName(context);

        store.DeleteContextLayout(name);
        store.DontSafeLayoutUntilNextReloaded(name);
        MessageBoxService.Show(Glossary.Dimensioning.ResetLayoutExecutedRestartMessage);
    }
}
