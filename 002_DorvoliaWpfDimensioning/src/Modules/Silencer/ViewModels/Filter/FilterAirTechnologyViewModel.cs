/*
 * Sets default values for the air technology part of a silencer filter. For idProperty 0, an
 * override clears the volume flow, and the maximum pressure drop and inflow velocity are taken
 * from the application's silencer configuration when an override is asked for or no value is set
 * yet.
 */
using System.ComponentModel;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterAirTechnologyViewModel : BaseFilterViewModel, IFilterPartViewModel<SilencerInstance>, INotifyPropertyChanged
{
    public FilterAirTechnologyViewModel()
    {
        ResponsibleForProperties = [];
    }

    private SilencerConfiguration SilencerOptions => AppConfiguration.SilencerOptions;

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (SilencerFilter is null)
        {
            return;
        }

        // Other property ids leave the filter unchanged.
        if (idProperty == 0)
        {
            if (overrideExistingValue)
            {
                SilencerFilter.EnvironmentInfo.VolumeFlow = null;
            }

            if (overrideExistingValue || !SilencerFilter.MaxPressureDrop.HasValue)
            {
                SilencerFilter.MaxPressureDrop = SilencerOptions.MaxPressureLoss;
            }

            if (overrideExistingValue || !SilencerFilter.MaxInflowVelocity.HasValue)
            {
                SilencerFilter.MaxInflowVelocity = SilencerOptions.MaxInflowVelocity;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }
}
