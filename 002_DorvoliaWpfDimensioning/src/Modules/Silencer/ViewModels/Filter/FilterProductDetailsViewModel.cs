using System.ComponentModel;
using System.Linq;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

/// <summary>
/// Filter ViewModel for the silencer product details
/// </summary>
public class FilterProductDetailsViewModel : BaseFilterViewModel, IFilterPartViewModel<SilencerInstance>
{
    private PropertyValue<string>[] casingTypeDataSource;

    /// <summary>
    /// Data source for Casing Type
    /// </summary>
    public PropertyValue<string>[] CasingTypeDataSource
    {
        get => casingTypeDataSource;
        set
        {
            // SequenceEqual compares element by element, so rebuilding an array with equal
            // contents raises no event. A null value always gets through, so it clears the list
            // and notifies. The first non-null value after null always notifies as well.
            if (value is not null && casingTypeDataSource?.SequenceEqual(value) == true)
                // -> Don't raise PropertyChanged event if value did not change.
                // -> A value will e.g. not change if all instances hold the same value for this property.
                return;

            casingTypeDataSource = value;
            OnPropertyChanged();
        }
    }

    private PropertyValue<string>[] frameTypeDataSource;

    /// <summary>
    /// Data source for Frame Type
    /// </summary>
    public PropertyValue<string>[] FrameTypeDataSource
    {
        get => frameTypeDataSource;
        set
        {
            // Same change check as for the casing type. The frame type list is filtered, so this
            // comparison is made against the filtered array.
            if (value is not null && frameTypeDataSource?.SequenceEqual(value) == true)
                // -> Don't raise PropertyChanged event if value did not change.
                // -> A value will e.g. not change if all instances hold the same value for this property.
                return;

            frameTypeDataSource = value;
            OnPropertyChanged();
        }
    }

    private PropertyValue<string>[] splitterSurfaceDataSource;

    /// <summary>
    /// Data source for Splitter Surface
    /// </summary>
    public PropertyValue<string>[] SplitterSurfaceDataSource
    {
        get => splitterSurfaceDataSource;
        set
        {
            if (value is not null && splitterSurfaceDataSource?.SequenceEqual(value) == true)
                // -> Don't raise PropertyChanged event if value did not change.
                // -> A value will e.g. not change if all instances hold the same value for this property.
                return;

            splitterSurfaceDataSource = value;
            OnPropertyChanged();
        }
    }

    private PropertyValue<string>[] splittingDataSource;

    /// <summary>
    /// Data source for Splitting
    /// </summary>
    public PropertyValue<string>[] SplittingDataSource
    {
        get => splittingDataSource;
        set
        {
            if (value is not null && splittingDataSource?.SequenceEqual(value) == true)
                // -> Don't raise PropertyChanged event if value did not change.
                // -> A value will e.g. not change if all instances hold the same value for this property.
                return;

            splittingDataSource = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Creates a new part view model
    /// </summary>
    public FilterProductDetailsViewModel()
    {
        // The numbers are property IDs. The same IDs are used as the branch keys in
        // InitDefaultValues and InitPropertyDataSource and in the InitDependentProperties calls.
        // Adding a property here needs a matching branch in each of them.
        ResponsibleForProperties = [
            18, // CasingType
            6, // FrameType
            7, // SplitterSurface
            206, // Splitting
        ];
    }

    /// <summary>
    /// Sets default values for filter properties
    /// </summary>
    /// <param name="idProperty">PID of the affected property</param>
    /// <param name="overrideExistingValue">true: default value is being set even for existing filter value; false: existing filter value isn't changed</param>
    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        // With no filter bound there is nowhere to store a default, so every property is skipped.
        if (SilencerFilter is null)
            return;

        // CasingType
        if (idProperty == 18)
        {
            // only set value, if filter has no value for selected property or if value set, but value is not available anymore
            if (!overrideExistingValue && !string.IsNullOrEmpty(SilencerFilter.CasingTypeKey) && CasingTypeDataSource.FirstOrDefault(v => v.Value == SilencerFilter.CasingTypeKey) is not null)
                return;

            // The provider's default key wins. Only when it returns null does the first value that
            // all products share for this property get used. If neither yields a value the key
            // becomes null, and the data source setters also accept null.
            SilencerFilter.CasingTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? FirstForAllProductsWithProperty(CasingTypeDataSource, idProperty)?.Value;
        }

        // FrameType
        if (idProperty == 6)
        {
            // only set value, if filter has no value for selected property or if value set, but value is not available anymore
            if (!overrideExistingValue && !string.IsNullOrEmpty(SilencerFilter.FrameTypeKey) && FrameTypeDataSource.FirstOrDefault(v => v.Value == SilencerFilter.FrameTypeKey) is not null)
                return;

            SilencerFilter.FrameTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? FirstForAllProductsWithProperty(FrameTypeDataSource, idProperty)?.Value;
        }

        // SplitterSurface
        if (idProperty == 7)
        {
            // only set value, if filter has no value for selected property or if value set, but value is not available anymore
            if (!overrideExistingValue && !string.IsNullOrEmpty(SilencerFilter.SplitterSurfaceKey) && SplitterSurfaceDataSource.FirstOrDefault(v => v.Value == SilencerFilter.SplitterSurfaceKey) is not null)
                return;

            SilencerFilter.SplitterSurfaceKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? FirstForAllProductsWithProperty(SplitterSurfaceDataSource, idProperty)?.Value;
        }

        // Splitting
        if (idProperty == 206)
        {
            // only set value, if filter has no value for selected property or if value set, but value is not available anymore
            if (overrideExistingValue || string.IsNullOrEmpty(SilencerFilter.SplittingKey) || SplittingDataSource.FirstOrDefault(v => v.Value == SilencerFilter.SplittingKey) is null)
            {
                // Same rule as above, written as a positive condition. This branch is entered when
                // override is requested, the key is empty, or the key is no longer in the data
                // source.
                SilencerFilter.SplittingKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? FirstForAllProductsWithProperty(SplittingDataSource, idProperty)?.Value;
            }
        }
    }

    /// <summary>
    /// Initializes the datasource for the property specified by <paramref name="idProperty"/>
    /// </summary>
    /// <param name="idProperty">ID of the property</param>
    public override void InitPropertyDataSource(int idProperty)
    {
        // CasingType
        if (idProperty == 18)
            CasingTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);

        // FrameType
        if (idProperty == 6)
            FrameTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).Where(x => x.UntypedValue.ToString() != "H_" && x.UntypedValue.ToString() != "B_").ToArray();

        // SplitterSurface
        if (idProperty == 7)
            SplitterSurfaceDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);

        // Splitting
        if (idProperty == 206)
            SplittingDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
    }

    /// <summary>
    /// Gets called when a property of the silencer filter changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Each handler copies the new key onto every product instance and then refreshes the
        // dependent properties. Property names with no case here are ignored.
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.CasingTypeKey):
                OnCasingTypeKeyChanged();
                break;

            case nameof(SilencerFilter.FrameTypeKey):
                OnFrameTypeKeyChanged();
                break;

            case nameof(SilencerFilter.SplitterSurfaceKey):
                OnSplitterSurfaceKeyChanged();
                break;

            case nameof(SilencerFilter.SplittingKey):
                OnSplittingKeyChanged();
                break;
        }
    }

    /// <summary>
    /// CasingTypeKey changed
    /// </summary>
    private void OnCasingTypeKeyChanged()
    {
        // Every instance gets the same PropertyValue object from the data source, so all products
        // end up sharing one selection.
        foreach (var instance in SharedPropertyProvider.ProductInstances)
        {
            //if the property is the same for all we need too set it.
            instance.CasingType = CasingTypeDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.CasingTypeKey);
        }

        SharedPropertyProvider.InitDependentProperties(18);
        // Changing the casing type can leave the current frame type outside the valid values, so
        // the frame type is re-defaulted with override forced on. This happens after
        // InitDependentProperties(18), so the default is picked from the frame type list as it
        // stands afterwards.
        InitDefaultValues(6, true);
    }

    /// <summary>
    /// FrameTypeKey changed
    /// </summary>
    private void OnFrameTypeKeyChanged()
    {
        foreach (var instance in SharedPropertyProvider.ProductInstances)
        {
            //if the property is the same for all we need too set it.
            instance.FrameType = FrameTypeDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.FrameTypeKey);
        }

        // Dependents are recomputed only after every instance holds the new value. If this call is
        // moved into the loop, it will see a mix of old and new values.
        SharedPropertyProvider.InitDependentProperties(6);
    }

    /// <summary>
    /// SplitterSurfaceKey changed
    /// </summary>
    private void OnSplitterSurfaceKeyChanged()
    {
        foreach (var instance in SharedPropertyProvider.ProductInstances)
        {
            //if the property is the same for all we need too set it.
            instance.SplitterSurface = SplitterSurfaceDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.SplitterSurfaceKey);
        }

        SharedPropertyProvider.InitDependentProperties(7);
    }

    /// <summary>
    /// SplittingKey changed
    /// </summary>
    private void OnSplittingKeyChanged()
    {
        foreach (var instance in SharedPropertyProvider.ProductInstances)
        {
            //if the property is the same for all we need too set it.
            instance.Splitting = SplittingDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.SplittingKey);
        }

        SharedPropertyProvider.InitDependentProperties(206);
    }
}
