/*
 * Options page that edits one product group's limits for maximum inflow velocity, pressure loss
 * and noise inside the configuration selected on the parent options view model. The product group
 * fixed at construction decides which options object of that configuration is read and written.
 * When the parent's selection changes, a change notification for all properties makes bindings
 * read from the new configuration. The range properties give each limit's bounds and step,
 * ResetToDefault writes per-group defaults through the same setters, and the layout command
 * deletes the stored default layout for the group's module context.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Behaviors;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;

internal class LouvreDamperOptionsProductGroupViewModel : BaseViewModel, IConfigurationViewModel
{
    private readonly OptionsDetailViewModel parentViewModel;
    private readonly ProductGroups productGroup;

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;
    public LouvreDamperOptionsProductGroupViewModel(OptionsDetailViewModel parentViewModel,
        IUniversalUnitConverter unitConverter, ProductGroups productGroup)
    {
        this.parentViewModel
            = parentViewModel;
        this.productGroup = productGroup;
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
        UniversalUnitConverter = unitConverter;
    }

    public IUniversalUnitConverter UniversalUnitConverter { get; }


    private void ParentViewModelOnSelectedItemChanged(object sender, ValueChangedEventArgs<AppConfiguration> e)
    {
        // A null property name signals that every property changed, so all bindings read again
        // from the newly selected configuration.
        OnPropertyChanged(null);
    }

    internal AppConfiguration Configuration
    {
        get => parentViewModel.SelectedItem;
    }

    private ProductBaseConfiguration ProductGroupConfiguration
    {

        // Only the three louvre-type groups map to an options object; for any other group this is
        // null, so the limit properties need one of these groups.
        get => productGroup switch
        {
            ProductGroups.WeatherResistantLouvre => Configuration.WeatherResistantLouvreOptions,
            ProductGroups.MultiLeafDamper => Configuration.MultiLeafDamperOptions,
            ProductGroups.PressureReliefDamper => Configuration.PressureReliefDamperOptions,
            _ => null
        };

    }


    public RangeWithStepsFloatingPoint MaxInflowVelocityRange
    {
        get
        {
            // A new range from 1 to 15 in steps of 0.1 is built on each read.
            return new(1, 15, 0.1M);
        }
    }

    public decimal MaxInflowVelocity
    {
        get => ProductGroupConfiguration.MaxInflowVelocity;
        set
        {
            // Resolved once into a local so that the comparison and the write use the same options
            // object.
            var productGroupConfiguration = ProductGroupConfiguration;
            // An unchanged value returns early and raises no notification.
            if (value.Equals(productGroupConfiguration.MaxInflowVelocity)) return;
            productGroupConfiguration.MaxInflowVelocity = value;
            OnPropertyChanged();
        }
    }


    public RangeWithStepsFloatingPoint MaxPressureLossRange
    {
        get
        {
            return new(1, 300, 1);
        }
    }

    public decimal MaxPressureLoss
    {
        get => ProductGroupConfiguration.MaxPressureLoss;
        set
        {
            var productGroupConfiguration = ProductGroupConfiguration;
            if (value.Equals(productGroupConfiguration.MaxPressureLoss)) return;
            productGroupConfiguration.MaxPressureLoss = value;
            OnPropertyChanged();
        }
    }

    public RangeWithStepsFloatingPoint MaxNoiseRange
    {
        get
        {
            return new(20, 80, 1);
        }
    }

    public decimal MaxNoise
    {
        get => ProductGroupConfiguration.MaxNoise;
        set
        {
            var productGroupConfiguration = ProductGroupConfiguration;
            if (value.Equals(productGroupConfiguration.MaxNoise)) return;
            productGroupConfiguration.MaxNoise = value;
            OnPropertyChanged();
        }
    }

    #region ResetToDefault



    public void ResetToDefault()
    {
        // Values are written through the public setters, so each changed limit raises its own
        // notification; for MultiLeafDamper, for example, the limits become 5, 35 and 55. Any
        // other group is left untouched.
        switch (productGroup)
        {
            case ProductGroups.WeatherResistantLouvre:
                MaxInflowVelocity = 3;
                MaxPressureLoss = 40;
                MaxNoise = 55;
                break;
            case ProductGroups.MultiLeafDamper:
                MaxInflowVelocity = 5;
                MaxPressureLoss = 35;
                MaxNoise = 55;
                break;
            case ProductGroups.PressureReliefDamper:
                MaxInflowVelocity = 5;
                MaxPressureLoss = 35;
                MaxNoise = 55;
                break;
            default: 
                return;
        }
    }
    #endregion

    #region ResetLayout

    private ICommand? resetLayoutCommand;

    /// <summary>
    /// The command is created on first access and reused after that.
    /// </summary>
    public ICommand ResetLayoutCommand 
        =>  resetLayoutCommand ?? (resetLayoutCommand = new DelegateCommand(ResetLayoutCommandExecute));

    private void ResetLayoutCommandExecute()
    {
        var store = GetService<IContextLayoutStore>();
        // The layout name comes from the module context that matches this group; a group with no
        // match uses ModuleContext.None.
        var defaultLayoutName = ContextLayoutBehavior.DefaultLayoutName(ProductGroupToModuleContext(productGroup));
        store.DeleteContextLayout(defaultLayoutName);
        // Marked after the delete so that the store does not save this layout until it is next
        // reloaded.
        store.DontSafeLayoutUntilNextReloaded(defaultLayoutName);
        MessageBoxService.Show(Glossary.Dimensioning.ResetLayoutExecutedRestartMessage);
    }
    
    private ModuleContext ProductGroupToModuleContext(ProductGroups value)
    {
        return value switch
        {
            ProductGroups.WeatherResistantLouvre => ModuleContext.WeatherResistantLouvre,
            ProductGroups.MultiLeafDamper => ModuleContext.MultiLeafDamper,
            ProductGroups.PressureReliefDamper => ModuleContext.PressureReliefDamper,
            _ => ModuleContext.None
        };
    }
    
    
    #endregion
}
