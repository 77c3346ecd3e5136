/*
 * Edits the silencer options of whichever AppConfiguration the parent options view model has
 * selected, reading every value live through that selection. Scalar properties write straight
 * through to SilencerOptions and notify only on a real change. The two tolerance attenuation
 * arrays are shown as rows of a multi-octave table. That table is rebuilt when the selection or
 * the view mode changes, and its edits are copied back through OctaveChanged. ResetToDefault
 * writes fixed defaults and rebuilds the table, and ResetLayoutCommand deletes the stored silencer
 * layout.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using WiParts.Contracts;
using Dorvolia.Configuration;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Configuration.Services;
using Dorvolia.Literals;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Behaviors;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

public class SilencerOptionsViewModel : Dorvolia.Wpf.WiSel.Base.ViewModels.BaseViewModel, IConfigurationViewModel
{
    /// <summary>
    /// Every option property dereferences this parent's SelectedItem. The constructor calls
    /// InitMultiOctaveTable, so a configuration must already be selected when this view model is
    /// created.
    /// </summary>
    private readonly OptionsDetailViewModel parentViewModel;
    public IUniversalUnitConverter UniversalUnitConverter { get; }

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    public SilencerOptionsViewModel(OptionsDetailViewModel parentViewModel,
        IUniversalUnitConverter unitConverter, MultiOctaveTable multiOctaveTable)
    {
        this.parentViewModel = parentViewModel;
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
        UniversalUnitConverter = unitConverter;
        ToleranceMultiOctaveTable = multiOctaveTable;
        // OnReadOnlyChanged keeps this flag in step with ReadOnly afterwards.
        ToleranceMultiOctaveTable.IsReadOnly = ReadOnly;
        ToleranceMultiOctaveTable.OctaveChanged += MultiOctaveTableOnOctaveChanged;
        InitMultiOctaveTable();
    }

    protected override void OnReadOnlyChanged()
    {
        base.OnReadOnlyChanged();
        // The sync is skipped while no table is assigned.
        if (ToleranceMultiOctaveTable != null)
        {
            ToleranceMultiOctaveTable.IsReadOnly = ReadOnly;
        }
    }

    private void ParentViewModelOnSelectedItemChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<AppConfiguration> e)
    {
        // Passing a null property name tells bindings that every property changed, since all of
        // them now read from another configuration. The table is rebuilt only when a configuration
        // is selected, because InitMultiOctaveTable dereferences it.
        OnPropertyChanged((string)null);
        if (Configuration != null)
        {
            InitMultiOctaveTable();
        }
    }

    protected override void OnViewModeChanged(ViewModes oldViewMode)
    {
        base.OnViewModeChanged(oldViewMode);

        if (ToleranceMultiOctaveTable != null)
        {
            InitMultiOctaveTable();
        }
    }

    /// <summary>
    /// Clear runs first so that repeated calls do not stack rows. For each row, the configured
    /// array is used when it is set, and the SilencerOptions default array is used when it is null.
    /// </summary>
    private void InitMultiOctaveTable()
    {
        ToleranceMultiOctaveTable.Clear();

        #region ToleranceAttenuation

        double[] toleranceAttenuations = this.ToleranceAttenuations ?? Configuration.SilencerOptions.DefaultToleranceAttenuations;
        ToleranceMultiOctaveTable.AddOctave(new OctaveInfo(new Dorvolia.Logic.Dimensioning.Contracts.DataClasses.Octave(toleranceAttenuations.ToList()))
        {
            OctaveType = OctaveType.Attenuation, Header = Glossary.Dimensioning.ToleranceAttenuation,
            Tooltip = Glossary.Dimensioning.Attenuation_Tooltip, ShowSummary = false,
            ShowValuesLess20 = true
        });

        #endregion

        #region ToleranceAlternativeAttenuation

        double[] toleranceAlternativeAttenuations = this.ToleranceAlternativeAttenuations ?? Configuration.SilencerOptions.DefaultToleranceAlternativeAttenuations;
        ToleranceMultiOctaveTable.AddOctave(new OctaveInfo(new Dorvolia.Logic.Dimensioning.Contracts.DataClasses.Octave(toleranceAlternativeAttenuations.ToList()))
        {
            OctaveType = OctaveType.Attenuation, Header = Glossary.Dimensioning.ToleranceAlternativeAttenuation,
            Tooltip = Glossary.Dimensioning.Attenuation_Tooltip, ShowSummary = false, ShowValuesLess20 = true
        });

        #endregion

        // Columns 1 and 2 get a width of 200, which requires the table to have at least three
        // columns after the rows are added.
        ToleranceMultiOctaveTable.Columns[1].Width = 200;
        ToleranceMultiOctaveTable.Columns[2].Width = 200;
    }

    /// <summary>
    /// The sender is the edited Octave, and First throws InvalidOperationException if no row holds
    /// it. The row's Header decides which array is written. ToArray produces a new array, so the
    /// reference check in the setter always passes and notifies.
    /// </summary>
    private void MultiOctaveTableOnOctaveChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        OctaveInfo octaveInfo = ToleranceMultiOctaveTable.OctaveInfos.First(info => info.Octave == sender);
        if(octaveInfo.Header == Glossary.Dimensioning.ToleranceAttenuation)
            ToleranceAttenuations = octaveInfo.Octave.ToArray();
        if (octaveInfo.Header == Glossary.Dimensioning.ToleranceAlternativeAttenuation)
            ToleranceAlternativeAttenuations = octaveInfo.Octave.ToArray();
    }

    /// <summary>
    /// There is no caching: each access returns the parent's current selection.
    /// </summary>
    AppConfiguration Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// Each scalar option follows the same pattern: return on an equal value, write to
    /// SilencerOptions, then notify. Lifted nullable equality treats null == null as equal.
    /// </summary>
    public decimal? MaxPressureLoss
    {
        get => Configuration.SilencerOptions.MaxPressureLoss;
        set
        {
            if (value == Configuration.SilencerOptions.MaxPressureLoss) return;
            Configuration.SilencerOptions.MaxPressureLoss = value;
            OnPropertyChanged();
        }
    }

    public Int32? WidthStep
    {
        get => Configuration.SilencerOptions.WidthStepWidth;
        set
        {
            // Nullable<int>.Equals works without a value, so assigning null when the stored value
            // is null returns early.
            if (value.Equals(Configuration.SilencerOptions.WidthStepWidth)) return;
            Configuration.SilencerOptions.WidthStepWidth = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The step lists are expression-bodied, so every read returns a new array.
    /// </summary>
    public static IValue<int>[] WidthStepValueList => new IValue<int>[]
    {
        new PropertyValue<int>(1, "1"),
        new PropertyValue<int>(5, "5"),
        new PropertyValue<int>(10, "10"),
        new PropertyValue<int>(25, "25"),
        new PropertyValue<int>(50, "50"),
        new PropertyValue<int>(100, "100"),
    };
    
    public static IValue<int>[] HeightStepValueList  => new IValue<int>[]
    {
        new PropertyValue<int>(50, "50"),
        new PropertyValue<int>(100, "100"),
    };

    public static IValue<int>[] LengthStepValueList => new IValue<int>[]
    {
        new PropertyValue<int>(1, "1"),
        new PropertyValue<int>(5, "5"),
        new PropertyValue<int>(10, "10"),
        new PropertyValue<int>(25, "25"),
        new PropertyValue<int>(50, "50"),
        new PropertyValue<int>(100, "100"),
        new PropertyValue<int>(250, "250"),
    };

    public Int32? HeightStep
    {
        get => Configuration.SilencerOptions.HeightStepWidth;
        set
        {
            if (value.Equals(Configuration.SilencerOptions.HeightStepWidth)) return;
            Configuration.SilencerOptions.HeightStepWidth = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The values go through the property setters so that each change notifies. MinInflowVelocity,
    /// MaxInflowVelocity and ShowTopResults are left unchanged.
    /// </summary>
    public void ResetToDefault()
    {
        var maxPressureLoss = 70;
        var tolerancePressureLoss = 10;
        var toleranceAlternativePressureLoss = 30;
        this.MaxPressureLoss = maxPressureLoss;
        this.WidthStep = 100;
        this.HeightStep = 100;
        TolerancePressureLoss = tolerancePressureLoss;
        ToleranceAttenuations = new[] { 3d, 3d, 3d, 3d, 3d, 3d, 3d, 3d };
        ToleranceNoise = (decimal?)8;

        ToleranceAlternativePressureLoss = toleranceAlternativePressureLoss;
        ToleranceAlternativeAttenuations = new[] { 8d, 6d, 4d, 8d, 8d, 8d, 8d, 8d };
        ToleranceAlternativeNoise = (decimal?)15;
        MinWidthHeightRatio = (decimal?)0.66;
        MaxWidthHeightRatio = (decimal)2.5;

        // The table rows were built from the old arrays, so without this rebuild they would keep
        // showing the previous attenuations.
        this.InitMultiOctaveTable();
    }

    /// <summary>
    /// The command is created on first access and cached in the field below.
    /// </summary>
    public ICommand ResetLayoutCommand => resetLayoutCommand ?? (resetLayoutCommand = new DelegateCommand(ResetLayoutCommandExecute));
    private ICommand resetLayoutCommand;

    /// <summary>
    /// The default silencer layout is deleted, and DontSafeLayoutUntilNextReloaded is called for
    /// the same name before the restart message is shown.
    /// </summary>
    private void ResetLayoutCommandExecute()
    {
        var contextLayoutStore = GetService<IContextLayoutStore>();
        var layoutName = ContextLayoutBehavior.DefaultLayoutName(ModuleContext.Silencer);
        contextLayoutStore.DeleteContextLayout(layoutName);
        contextLayoutStore.DontSafeLayoutUntilNextReloaded(layoutName);

        MessageBoxService.Show(Glossary.Dimensioning.ResetLayoutExecutedRestartMessage);
    }

    /// <summary>
    /// This reads the AppConfiguration from IConfigurationProvider, not the configuration selected
    /// in the parent.
    /// </summary>
    public bool IsUseTolerancesVisible => ServiceContainer.GetService<IConfigurationProvider>().AppConfiguration.CanUseTolerance(); 

    public decimal? TolerancePressureLoss
    {
        get => Configuration.SilencerOptions.TolerancePressureLoss;
        set
        {
            if (value == Configuration.SilencerOptions.TolerancePressureLoss) return;
            Configuration.SilencerOptions.TolerancePressureLoss = value;
            OnPropertyChanged();
        }
    }

    public decimal? ToleranceNoise
    {
        get => Configuration.SilencerOptions.ToleranceNoise;
        set
        {
            if (value == Configuration.SilencerOptions.ToleranceNoise) return;
            Configuration.SilencerOptions.ToleranceNoise = value;
            OnPropertyChanged();
        }
    }

    public decimal? ToleranceAlternativePressureLoss
    {
        get => Configuration.SilencerOptions.ToleranceAlternativePressureLoss;
        set
        {
            if (value == Configuration.SilencerOptions.ToleranceAlternativePressureLoss) return;
            Configuration.SilencerOptions.ToleranceAlternativePressureLoss = value;
            OnPropertyChanged();
        }
    }

    public decimal? ToleranceAlternativeNoise
    {
        get => Configuration.SilencerOptions.ToleranceAlternativeNoise;
        set
        {
            if (value == Configuration.SilencerOptions.ToleranceAlternativeNoise) return;
            Configuration.SilencerOptions.ToleranceAlternativeNoise = value;
            OnPropertyChanged();
        }
    }

    public decimal? MinWidthHeightRatio
    {
        get => Configuration.SilencerOptions.MinWidthHeightRatio;
        set
        {
            if (value == Configuration.SilencerOptions.MinWidthHeightRatio) return;
            Configuration.SilencerOptions.MinWidthHeightRatio = value;
            OnPropertyChanged();
        }
    }

    public decimal? MaxWidthHeightRatio
    {
        get => Configuration.SilencerOptions.MaxWidthHeightRatio;
        set
        {
            if (value == Configuration.SilencerOptions.MaxWidthHeightRatio) return;
            Configuration.SilencerOptions.MaxWidthHeightRatio = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read creates a new range from 1 to 20 in steps of 0.1.
    /// </summary>
    public RangeWithStepsFloatingPoint MaxInflowVelocityRange => new RangeWithStepsFloatingPoint(1, 20, 0.1m);

    public decimal? MinInflowVelocity
    {
        get => Configuration.SilencerOptions.MinInflowVelocity;
        set
        {
            if (value == Configuration.SilencerOptions.MinInflowVelocity) return;
            Configuration.SilencerOptions.MinInflowVelocity = value;
            OnPropertyChanged();
        }
    }

    public decimal? MaxInflowVelocity
    {
        get => Configuration.SilencerOptions.MaxInflowVelocity;
        set
        {
            if (value == Configuration.SilencerOptions.MaxInflowVelocity) return;
            Configuration.SilencerOptions.MaxInflowVelocity = value;
            OnPropertyChanged();
        }
    }
    
    public int? ShowTopResults
    {
        get => Configuration.SilencerOptions.ShowTopResults;
        set
        {
            if(value == Configuration.SilencerOptions.ShowTopResults) return;
            Configuration.SilencerOptions.ShowTopResults = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Arrays are compared by reference. A new array with equal contents still notifies, while
    /// reassigning the same instance after changing it in place does not.
    /// </summary>
    public double[] ToleranceAttenuations
    {
        get => Configuration.SilencerOptions.ToleranceAttenuations;
        set
        {
            if (value == Configuration.SilencerOptions.ToleranceAttenuations) return;
            Configuration.SilencerOptions.ToleranceAttenuations = value;
            OnPropertyChanged();
        }
    }

    public double[] ToleranceAlternativeAttenuations
    {
        get => Configuration.SilencerOptions.ToleranceAlternativeAttenuations;
        set
        {
            if (value == Configuration.SilencerOptions.ToleranceAlternativeAttenuations) return;
            Configuration.SilencerOptions.ToleranceAlternativeAttenuations = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The OctaveChanged subscription and the IsReadOnly sync apply to the table passed to the
    /// constructor. A replacement table would get the flag only from a later OnReadOnlyChanged, and
    /// its edits would still not be copied back.
    /// </summary>
    public MultiOctaveTable ToleranceMultiOctaveTable { get; set; }
}
