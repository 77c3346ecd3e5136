/*
 * Edits the inflow velocity, pressure loss and noise limits of one damper product group. The
 * values live in that group's section of the configuration currently selected in the parent
 * options view-model. Because every access reads the parent's selection, a selection change only
 * has to announce that all properties changed. ResetToDefault writes fixed limits for each group
 * through the same setters. The reset-layout command deletes the stored grid layout for the
 * group's module and tells the user to restart.
 */
using System.Windows.Input;
using DevExpress.Mvvm;
using Dorvolia.Configuration.DataClasses.FireDamper;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Behaviors;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

internal class FireDamperOptionsViewModel : BaseViewModel, IConfigurationViewModel
{
    private readonly OptionsDetailViewModel parentViewModel;
    private readonly ProductGroups productGroup;

    private ICommand resetLayoutCommand;

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    public FireDamperOptionsViewModel(OptionsDetailViewModel parentViewModel,
        IUniversalUnitConverter unitConverter, ProductGroups productGroup)
    {
        // The product group is fixed for this instance and picks both the configuration section
        // and the layout context.
        this.parentViewModel = parentViewModel;
        this.productGroup = productGroup;
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
        UniversalUnitConverter = unitConverter;
    }

    public IUniversalUnitConverter UniversalUnitConverter { get; }

    private void ParentViewModelOnSelectedItemChanged(object sender,
        DevExpress.Xpf.Core.ValueChangedEventArgs<Configuration.DataClasses.AppConfiguration> e)
    {
        // A null property name tells WPF bindings that every property changed, so all limits are
        // read again from the newly selected configuration.
        OnPropertyChanged(null);
    }

    internal Configuration.DataClasses.AppConfiguration Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// Evaluated on each access so it follows the parent's current selection. An unlisted group
    /// yields null, and the limit properties would then throw.
    /// </summary>
    private Configuration.DataClasses.ProductBaseConfiguration ProductGroupConfiguration => productGroup switch
    {
        ProductGroups.FireDamper => Configuration.FireDamperOptions,
        ProductGroups.SmokeExtractionDamper => Configuration.SmokeExtractionDamperOptions,
        ProductGroups.FireProtectionValve => Configuration.FireProtectionValveOptions,
        ProductGroups.SmokeProtectionDamper => Configuration.SmokeProtectionDamperOptions,
        _ => null
    };

    /// <summary>
    /// Range of 1 to 20 with steps of 0.1 for the velocity input; the setter itself does not clamp.
    /// </summary>
    public RangeWithStepsFloatingPoint MaxInflowVelocityRange => new(new decimal(1), new decimal(20), new decimal(0.1));

    public decimal MaxInflowVelocity
    {
        get => ProductGroupConfiguration.MaxInflowVelocity;
        set
        {
            // Reads the section once, so the comparison and the write hit the same object even if
            // the selection changes in between.
            var configurationToRefresh = ProductGroupConfiguration;
            if (value.Equals(configurationToRefresh.MaxInflowVelocity)) return;
            configurationToRefresh.MaxInflowVelocity = value;
            OnPropertyChanged(nameof(MaxInflowVelocity));
        }
    }

    /// <summary>
    /// Range of 1 to 999 with steps of 1.
    /// </summary>
    public RangeWithStepsFloatingPoint MaxPressureLossRange => new(new decimal(1), new decimal(999), new decimal(1));

    public decimal MaxPressureLoss
    {
        get => ProductGroupConfiguration.MaxPressureLoss;
        set
        {
            var configurationToRefresh = ProductGroupConfiguration;
            if (value.Equals(configurationToRefresh.MaxPressureLoss)) return;
            configurationToRefresh.MaxPressureLoss = value;
            OnPropertyChanged(nameof(MaxPressureLoss));
        }
    }

    /// <summary>
    /// Range of 20 to 80 with steps of 1.
    /// </summary>
    public RangeWithStepsFloatingPoint MaxNoiseRange => new(new decimal(20), new decimal(80), new decimal(1));

    public decimal MaxNoise
    {
        get => ProductGroupConfiguration.MaxNoise;
        set
        {
            var configurationToRefresh = ProductGroupConfiguration;
            if (value.Equals(configurationToRefresh.MaxNoise)) return;
            configurationToRefresh.MaxNoise = value;
            OnPropertyChanged(nameof(MaxNoise));
        }
    }

    /// <summary>
    /// Goes through the property setters, so only limits that actually change raise notifications.
    /// An unlisted group is left unchanged.
    /// </summary>
    public void ResetToDefault()
    {
        switch (productGroup)
        {
            case ProductGroups.FireDamper:
                MaxInflowVelocity = 5;
                MaxPressureLoss = 30;
                MaxNoise = 45;
                break;
            case ProductGroups.SmokeExtractionDamper:
                MaxInflowVelocity = 15;
                MaxPressureLoss = 80;
                MaxNoise = 65;
                break;
            case ProductGroups.FireProtectionValve:
                MaxInflowVelocity = 3;
                MaxPressureLoss = 25;
                MaxNoise = 35;
                break;
            case ProductGroups.SmokeProtectionDamper:
                MaxInflowVelocity = 5;
                MaxPressureLoss = 35;
                MaxNoise = 35;
                break;
        }
    }

    public ICommand ResetLayoutCommand => resetLayoutCommand ??= new DelegateCommand(ResetLayoutCommandExecute);

    /// <summary>
    /// Deletes the stored layout for the group's default context name. It then tells the store not
    /// to save that context until it is next reloaded, so the current layout is not written back
    /// before the restart the message asks for.
    /// </summary>
    private void ResetLayoutCommandExecute()
    {
        var storeService = GetService<IContextLayoutStore>();
        var contextName = ContextLayoutBehavior.DefaultLayoutName(ProductGroupToModuleContext(productGroup));
        storeService.DeleteContextLayout(contextName);
        storeService.DontSafeLayoutUntilNextReloaded(contextName);
        MessageBoxService.Show(Glossary.Dimensioning.ResetLayoutExecutedRestartMessage);
    }

    /// <summary>
    /// An unlisted group maps to the enum's default value.
    /// </summary>
    private ModuleContext ProductGroupToModuleContext(ProductGroups value)
    {
        return value switch
        {
            ProductGroups.FireDamper => ModuleContext.FireDamper,
            ProductGroups.SmokeExtractionDamper => ModuleContext.SmokeExtractionDamper,
            ProductGroups.FireProtectionValve => ModuleContext.FireProtectionValve,
            ProductGroups.SmokeProtectionDamper => ModuleContext.SmokeProtectionDamper,
            _ => default
        };
    }
}
