/*
 * Acoustic part of the air flow controller filter, which acts only on property id 0: it sets the
 * simplified acoustic view and fills the inside and emitted noise limits from AppConfiguration.
 * Other property ids and data source initialisation do nothing.
 */
using System.ComponentModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public class FilterAcousticViewModel : BaseFilterViewModel, IFilterPartViewModel<AirFlowControllerInstance>, INotifyPropertyChanged
{
    #region Constructor

    public FilterAcousticViewModel(IUniversalUnitConverter unitConverter)
        : base(unitConverter)
    {
    }

    #endregion

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(AirFlowControllerFilter.SelectedProductIds))
        {
            OnSelectedProductIdChanged();
        }
    }

    private void OnSelectedProductIdChanged()
    {
    }

    /// <summary>
    /// With overrideExistingValue true, SimplifiedViewAcoustic is forced to true and both noise
    /// limits are reset. With false, only noise limits without a value are filled and the view flag
    /// is left unchanged.
    /// </summary>
    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (idProperty == 0)
        {
            if (overrideExistingValue)
            {
                AirFlowControllerFilter.SimplifiedViewAcoustic = true;
            }

            if (overrideExistingValue || !AirFlowControllerFilter.NoiseInside.HasValue)
            {
                AirFlowControllerFilter.NoiseInside = AppConfiguration.AirFlowControllerOptions.MaxNoiseInside;
            }

            if (overrideExistingValue || !AirFlowControllerFilter.NoiseEmitted.HasValue)
            {
                AirFlowControllerFilter.NoiseEmitted = AppConfiguration.AirFlowControllerOptions.MaxNoiseEmitted;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }
}
