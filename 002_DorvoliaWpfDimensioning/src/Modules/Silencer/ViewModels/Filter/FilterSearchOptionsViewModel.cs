/*
 * Handles the search-option part of the silencer filter; it owns no property ids of its own.
 * Resetting the product id resets the step widths and search flags, and the length step is shown
 * only when the search-options property offers a range. Its step value lists come from
 * SilencerOptionsViewModel.
 */
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterSearchOptionsViewModel : BaseFilterViewModel, IFilterPartViewModel<Logic.Dimensioning.Contracts.Silencer.SilencerInstance>
{
    private bool isLengthStepValueVisible;

    public FilterSearchOptionsViewModel()
    {
        ResponsibleForProperties = Array.Empty<int>();
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (SilencerFilter is null)
        {
            return;
        }

        // Sonderlocke: setze immer die Standardwerte im 'SearchOptions'
        if ((int)Dorvolia.Literals.PropertyId.ProductId == idProperty)
        {
            // Width step, height step and the top-results setting come from the app configuration.
            // The length step and optimized search are fixed, and overrideExistingValue plays no
            // part here.
            var fallback = AppConfiguration.SilencerOptions;

            SilencerFilter.WidthStepWidth = fallback.WidthStepWidth;
            SilencerFilter.HeightStepWidth = fallback.HeightStepWidth;
            SilencerFilter.LengthStepWidth = 250; // muss immer gesetzt sein!
            SilencerFilter.IsOptimizedSearch = true;
            SilencerFilter.ShowTopResults = fallback.ShowTopResults;
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        if (idProperty == (int)Dorvolia.Literals.PropertyId.SearchOptions)
        {
            // Only the range part is used; a null range hides the length step.
            var (_, range) = SharedPropertyProvider.GetValidValues(idProperty);

            // Anzeige Schritt nur, wenn das Längenmaß einen Auswahlbereich
            // hat
            IsLengthStepValueVisible = range is not null;
        }
    }

    public IValue<int>[] WidthStepValueList => SilencerOptionsViewModel.WidthStepValueList;

    public IValue<int>[] HeightStepValueList => SilencerOptionsViewModel.HeightStepValueList;

    public bool IsLengthStepValueVisible
    {
        get => isLengthStepValueVisible;
        set
        {
            // Notifies only on an actual change.
            if (value == isLengthStepValueVisible)
            {
                return;
            }

            isLengthStepValueVisible = value;
            OnPropertyChanged();
        }
    }

    public IValue<int>[] LengthStepValueList => SilencerOptionsViewModel.LengthStepValueList;
}
