/*
 * Handles the product part of the silencer filter: it picks which product class is used and which
 * splitter types and thicknesses are searched. Product classes come from the shared property
 * provider's locator, and the type and thickness lists come from its valid values. When the
 * filter's product, type selection or thickness selection changes, the provider's product
 * instances are rebuilt as clones of one template, one per chosen combination. The provider is
 * then told to recompute the properties that depend on the changed one. The initializing flag
 * makes the selection handlers return early while a product change refreshes data sources and
 * clears selections.
 */
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterProductViewModel : BaseFilterViewModel, IFilterPartViewModel<Logic.Dimensioning.Contracts.Silencer.SilencerInstance>
{
    private readonly IOctaveStringConverter octaveStringConverter;
    private readonly Logic.Dimensioning.Contracts.IProductInstanceCloner productInstanceCloner;
    private IProductClass[] products;

    private Logic.Dimensioning.Contracts.DataClasses.PropertyValue<int>[] splitterThicknessDataSource;

    private Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[] splitterTypeDataSource;

    private bool initializing;

    public FilterProductViewModel(IOctaveStringConverter octaveStringConverter, Logic.Dimensioning.Contracts.IProductInstanceCloner productInstanceCloner)
    {
        this.octaveStringConverter = octaveStringConverter;
        this.productInstanceCloner = productInstanceCloner;

        // Only product type and splitter thickness are declared, although InitDefaultValues also
        // reacts to ProductId.
        ResponsibleForProperties = new[] { (int)Dorvolia.Literals.PropertyId.ProductType, (int)Dorvolia.Literals.PropertyId.SplitterThickness };
    }

    public void InitPreProductSelectionProperties()
    {
        InitProducts();
    }

    public void InitProducts()
    {
        Products = SharedPropertyProvider
            .ProductClassLocator
            .GetProductClassesByModule(Dorvolia.Literals.ModuleContext.Silencer)
            .ToArray();

        // Preselect product 'SKE'
        if (SilencerFilter.ProductId == default || Products.All(p => p.Id != SilencerFilter.ProductId))
        {
            // Falls back in order: the id of the product named SKE, otherwise the lowest id,
            // otherwise default. For example, with ids 7 and 3 and no SKE, 3 is chosen. This only
            // runs when the current id is unset or not among the loaded products.
            SilencerFilter.ProductId = Products.Where(x => x.Name == "SKE").FirstOrDefault()?.Id
                                       ?? Products.OrderBy(x => x.Id).FirstOrDefault()?.Id
                                       ?? default;
        }
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (SilencerFilter is null)
        {
            return;
        }

        switch (idProperty)
        {
            case (int)Dorvolia.Literals.PropertyId.ProductId when overrideExistingValue || SilencerFilter.ProductId == default:
                // Takes the first product in locator order, not the SKE preference of
                // InitProducts; First throws if Products is empty.
                SilencerFilter.ProductId = Products.First().Id;
                break;
            // Without overrideExistingValue the user's type and thickness selections are kept.
            case (int)Dorvolia.Literals.PropertyId.ProductType when overrideExistingValue:
                SelectAllSplitterTypes();
                break;

            case (int)Dorvolia.Literals.PropertyId.SplitterThickness when overrideExistingValue:
                SelectAllSplitterThicknesses();
                break;
        }
    }

    private void SelectAllSplitterTypes()
    {
        // Needs SplitterTypeDataSource to be filled by InitPropertyDataSource first. The explicit
        // notification is the name Filter_PropertyChanged switches on, so this leads into
        // OnSelectedSplitterTypesChanged.
        SilencerFilter.SelectedSplitterTypes = SplitterTypeDataSource.Select(x => x.Value).ToList();
        SilencerFilter.OnPropertyChanged(nameof(SilencerFilter.SelectedSplitterTypes));
    }

    private void SelectAllSplitterThicknesses()
    {
        // Raising this name leads into OnSelectedSplitterThicknessesChanged, which rebuilds the
        // type × thickness instances.
        SilencerFilter.SelectedSplitterThicknessKeys = SplitterThicknessDataSource.Select(v => v.Value).ToList();
        SilencerFilter.OnPropertyChanged(nameof(SilencerFilter.SelectedSplitterThicknessKeys));
    }

    public override void InitPropertyDataSource(int id)
    {
        switch (id)
        {
            case (int)Dorvolia.Literals.PropertyId.ProductType:
                SplitterTypeDataSource = SharedPropertyProvider
                    .GetValidValues<string>(id);
                break;
            case (int)Dorvolia.Literals.PropertyId.SplitterThickness:
                SplitterThicknessDataSource = SharedPropertyProvider
                    .GetValidValues<int>(id);
                break;
        }
    }

    protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.ProductId):
                OnProductIdChanged();
                break;
            case nameof(SilencerFilter.SelectedSplitterTypes):
                OnSelectedSplitterTypesChanged();
                break;
            case nameof(SilencerFilter.SelectedSplitterThicknessKeys):
                OnSelectedSplitterThicknessesChanged();
                break;
        }
    }

    public IProductClass[] Products
    {
        get => products;
        set
        {
            // Arrays with equal elements count as unchanged, so replacing the list with an equal
            // copy raises no notification.
            if (products == value ||
                products?.SequenceEqual(value) == true)
            {
                return;
            }

            products = value;
            OnPropertyChanged();
        }
    }

    public Logic.Dimensioning.Contracts.DataClasses.PropertyValue<int>[] SplitterThicknessDataSource
    {
        get => splitterThicknessDataSource;
        set
        {
            if (splitterThicknessDataSource == value ||
                splitterThicknessDataSource?.SequenceEqual(value) == true)
            {
                return;
            }

            splitterThicknessDataSource = value;
            OnPropertyChanged();
        }
    }

    public Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[] SplitterTypeDataSource
    {
        get => splitterTypeDataSource;
        set
        {
            // Unlike the other two setters, a null value is always stored and announced, and there
            // is no separate same-reference check.
            if (value is not null &&
                splitterTypeDataSource?.SequenceEqual(value) == true)
            {
                return;
            }

            splitterTypeDataSource = value;
            OnPropertyChanged();
        }
    }

    private void OnProductIdChanged()
    {
        // An id that matches no loaded product leaves the instances and selections untouched.
        var product = Products.FirstOrDefault(p => p.Id == SilencerFilter.ProductId);
        if (product is null)
        {
            return;
        }

        // Replaces every existing instance with a single fresh instance of the chosen product,
        // built with the filter's current environment data.
        SharedPropertyProvider.InitAllowedProducts(Products);
        SharedPropertyProvider.ProductInstances.Clear();
        SharedPropertyProvider.ProductInstances.Add(new Logic.Dimensioning.Contracts.Silencer.SilencerInstance(product, SilencerFilter.EnvironmentInfo, octaveStringConverter));

        initializing = true;

        // Data sources are refreshed, and both selections are cleared, while the guard is up, so
        // the selection handlers do no rebuilding in between.
        SharedPropertyProvider.InitPropertyDataSources();

        SilencerFilter.SelectedSplitterTypes.Clear();
        SilencerFilter.SelectedSplitterThicknessKeys.Clear();

        initializing = false;

        // With the guard down, selecting all types rebuilds one instance per type, and selecting
        // all thicknesses then expands them to every type × thickness pair.
        SelectAllSplitterTypes();
        SelectAllSplitterThicknesses();
    }

    private void OnSelectedSplitterTypesChanged()
    {
        if (initializing)
        {
            return;
        }

        // Seeds a single instance when the list is empty, so that First below has a template to
        // use.
        if (!SharedPropertyProvider.ProductInstances.Any() && Products.FirstOrDefault(p => p.Id == SilencerFilter.ProductId) is { } baseProduct)
        {
            SharedPropertyProvider.ProductInstances.Add(new Logic.Dimensioning.Contracts.Silencer.SilencerInstance(baseProduct, SilencerFilter.EnvironmentInfo, octaveStringConverter));
        }

        var product = Products.FirstOrDefault(p => p.Id == SilencerFilter.ProductId);
        if (product is null)
        {
            return;
        }

        var template = SharedPropertyProvider.ProductInstances.First();
        // The template is cloned before the list is cleared, so it still exists as the source for
        // every new instance.
        var tempInstance = (Logic.Dimensioning.Contracts.Silencer.SilencerInstance)productInstanceCloner.Clone(template);

        SharedPropertyProvider.ProductInstances.Clear();
        foreach (var pv in SplitterTypeDataSource)
        {
            // A null selection counts as all types. For example, types A, B, C with selection {A,
            // C} give two instances, each carrying its own SplitterType.
            if (SilencerFilter.SelectedSplitterTypes is null || SilencerFilter.SelectedSplitterTypes.Contains(pv.Value))
            {
                var newTempInstance = (Logic.Dimensioning.Contracts.Silencer.SilencerInstance)productInstanceCloner.Clone(tempInstance);
                newTempInstance.SplitterType = pv;
                SharedPropertyProvider.ProductInstances.Add(newTempInstance);
            }
        }

        // Dependent properties are recomputed from the type-only instances first. Selecting all
        // thicknesses then replaces those instances with type × thickness pairs.
        SharedPropertyProvider.InitDependentProperties((int)Dorvolia.Literals.PropertyId.ProductType);
        SelectAllSplitterThicknesses();

    }

    private void OnSelectedSplitterThicknessesChanged()
    {
        if (initializing)
        {
            return;
        }

        if (!SharedPropertyProvider.ProductInstances.Any() && Products.FirstOrDefault(p => p.Id == SilencerFilter.ProductId) is { } baseProduct)
        {
            SharedPropertyProvider.ProductInstances.Add(new Logic.Dimensioning.Contracts.Silencer.SilencerInstance(baseProduct, SilencerFilter.EnvironmentInfo, octaveStringConverter));
        }

        var product = Products.FirstOrDefault(p => p.Id == SilencerFilter.ProductId);
        if (product is null)
        {
            return;
        }

        var template = SharedPropertyProvider.ProductInstances.First();
        var tempInstance = (Logic.Dimensioning.Contracts.Silencer.SilencerInstance)productInstanceCloner.Clone(template);

        SharedPropertyProvider.ProductInstances.Clear();
        // Builds one clone per selected type and per thickness, for example 3 types × 4
        // thicknesses = 12 instances. A null thickness selection counts as all thicknesses
        // selected.
        foreach (var pv in SplitterTypeDataSource)
        {
            if (SilencerFilter.SelectedSplitterTypes is null || SilencerFilter.SelectedSplitterTypes.Contains(pv.Value))
            {

                foreach (var value in SplitterThicknessDataSource)
                {
                    // A thickness is skipped only when a selection exists and does not contain it.
                    if (SilencerFilter.SelectedSplitterThicknessKeys is not null && !SilencerFilter.SelectedSplitterThicknessKeys.Contains(value.Value))
                    {
                        continue;
                    }

                    var newTempInstance = (Logic.Dimensioning.Contracts.Silencer.SilencerInstance)productInstanceCloner.Clone(tempInstance);
                    newTempInstance.SplitterType = pv;
                    newTempInstance.SplitterThickness = value.Value;
                    SharedPropertyProvider.ProductInstances.Add(newTempInstance);
                }
            }
        }

        // Only properties depending on splitter thickness are recomputed, because the type
        // selection itself did not change.
        SharedPropertyProvider.InitDependentProperties((int)Dorvolia.Literals.PropertyId.SplitterThickness);
    }
}
