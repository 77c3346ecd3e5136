/*
 * Keeps the air outlet filter's product list in step with its chosen frontplate shape.
 * InitProducts, or a FrontplateShape change, loads the module's product classes and passes them
 * through the ProductsDataSource setter. That setter keeps only the products RestrictProduct
 * allows for the current shape. When the filtered list really changes, the shared product
 * instances are rebuilt, each instance's frontplate is preset from the shape, and the list is
 * handed to the shared provider. SelectedProducts translates between the product objects the view
 * uses and the product ids stored on the filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using Ninject;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterProductViewModel :
    BaseFilterViewModel,
    IFilterPartViewModel<AirOutletInstance> {

    #region Member Variables

    /// <summary>
    /// Property code passed to the shared provider both to read valid frontplate values and to
    /// refresh the properties that depend on the frontplate.
    /// </summary>
    const int FrontplatePropertyCode = 24;

    readonly IEqualityComparerFactory comparerFactory;

    /// <summary>
    /// Holds only products that passed RestrictProduct for the shape current when the list was last
    /// set, and is null until the first set.
    /// </summary>
    IProductClass[] productsDataSource;

    #endregion

    public FilterProductViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter) : base(unitConverter) {
        this.comparerFactory = comparerFactory;
    }

    #region Methods

    public void InitProducts() {
        // The shape is set before loading because RestrictProduct reads it while the
        // ProductsDataSource setter filters the list.
        AirOutletFilter.FrontplateShape = FrontplateShape.Quadratisch;

        ProductsDataSource = SharedPropertyProvider
            .ProductClassLocator
            .GetProductClassesByModule(ModuleContext.AirOutlet)
            .ToArray();

        // Every product that passed the filter starts out selected.
        SelectAllProducts();
    }

    public void SelectAllProducts() {
        SelectedProducts = ProductsDataSource.Cast<object>().ToList();
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue) {
        if (AirOutletFilter == null)
            return;

        // Defaults are reset only for id 0 and only when overriding; otherwise the current shape
        // and selection stay.
        if (idProperty == 0) {
            if (overrideExistingValue)
                AirOutletFilter.FrontplateShape = FrontplateShape.Quadratisch;

            if (overrideExistingValue) {
                SelectAllProducts();
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty) {
    }

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction) {
    }

    #endregion

    #region AirOutletFilter Event Handling

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        switch (e.PropertyName) {
            case nameof(AirOutletFilter.SelectedProductIds):
                OnPropertyChanged(nameof(SelectedProducts));
                break;
            case nameof(AirOutletFilter.FrontplateShape):
                ProductsDataSource = SharedPropertyProvider.ProductClassLocator
                    .GetProductClassesByModule(ModuleContext.AirOutlet)
                    .ToArray();

                // A shape change resets the selection to all products that pass the new shape.
                SelectAllProducts();

                // Called directly because the ProductsDataSource setter returns early when the
                // filtered ids equal the old list, and the instances would then keep frontplates
                // chosen for the previous shape.
                OnFrontplateShapeChanged();
                break;
        }
    }

    #endregion

    #region FilterEnvironment Event Handling

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e) {
    }

    #endregion

    #region FilterArrangementPreset Event Handling

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e) {
    }

    #endregion

    #region Public Properties

    public IEnumerable<IProductClass> ProductsDataSource {
        get => productsDataSource;
        set {
            var restrictedProducts = value
                .Where(RestrictProduct)
                .ToArray();

            // Lists are compared by Id only. On the first set the field is null, so the ?? makes
            // the test false and the list is stored. An equal list returns here without rebuilding
            // instances or raising notifications.
            if (productsDataSource?.SequenceEqual(restrictedProducts, comparerFactory.CreateComparer<IProductClass, int>(p => p.Id)) ??
                false) {
                return;
            }

            productsDataSource = restrictedProducts;
            OnProductDataSourceChanged();
            OnPropertyChanged(nameof(ProductsDataSource));
        }
    }

    #endregion

    #region Dependent Member Variables

    /// <summary>
    /// Rebuilds the shared instances as one per product in ProductsDataSource order. They must
    /// exist before OnFrontplateShapeChanged runs, because that method walks them, and the
    /// provider's allowed products are set last.
    /// </summary>
    public void OnProductDataSourceChanged() {
        SharedPropertyProvider.ProductInstances.Clear();

        foreach (var IProductClass in ProductsDataSource) {
            var p = new AirOutletInstance(IProductClass, AirOutletFilter.EnvironmentInfo);
            SharedPropertyProvider.ProductInstances.Add(p);
        }

        OnFrontplateShapeChanged();

        SharedPropertyProvider.InitAllowedProducts(ProductsDataSource);
    }

    private void OnFrontplateShapeChanged() {
        foreach (var p in SharedPropertyProvider.ProductInstances) {
            // Each instance is asked for its own valid frontplate values under the frontplate
            // property code.
            var validFrontPlates = SharedPropertyProvider.GetValidValues([p], FrontplatePropertyCode).Item1;

            var pv = validFrontPlates
                .Where(RestrictFrontplate)
                .ToArray();

            // A frontplate is assigned only when exactly one valid value matches the shape,
            // otherwise null. For example, under Quadratisch with valid values Q0 and G0 both
            // passing, two matches remain and the frontplate is left null.
            p.Frontplate = (IValue<string>)(pv.Length == 1 ? pv[0] : null);
        }

        // Runs only after every instance's frontplate has been assigned.
        SharedPropertyProvider.InitDependentProperties(FrontplatePropertyCode);
    }

    /// <summary>
    /// Compares the value's string form with a fixed set of codes per shape, and any unlisted shape
    /// accepts no value.
    /// </summary>
    private bool RestrictFrontplate(IValue arg) {
        switch (AirOutletFilter.FrontplateShape) {
            case FrontplateShape.Rund:
                return arg.UntypedValue.ToString() == "R0";
            case FrontplateShape.Quadratisch:
                return new[] { "Q0", "G0", "H0" }.Contains(arg.UntypedValue.ToString());
            case FrontplateShape.DoppelseitigerSchlitzanschluss:
                return arg.UntypedValue.ToString() == "Q1";
            case FrontplateShape.Schlitz:
                return arg.UntypedValue.ToString() == "Q_";
            default:
                return false;
        }
    }

    #endregion

    public List<object> SelectedProducts {
        // Ids with no match in ProductsDataSource come back as null entries, and a missing filter
        // or id array yields null.
        get => AirOutletFilter?.SelectedProductIds?.Select(pId => ProductsDataSource.FirstOrDefault(p => p.Id == pId)).Cast<object>().ToList();
        // Null entries and id 0 are removed, so null or unset products never end up in the filter's selection.
        set => AirOutletFilter.SelectedProductIds = value?.Cast<IProductClass>().Where(p => p != null).Select(p => p.Id).Where(id => id != 0).ToArray();
    }

    /// <summary>
    /// The stacked cases share the final return true, so a product passes when its name and the
    /// current shape match one guarded case. For example, under Schlitz only a product named LF
    /// passes, while under Rund DX, DV-1, DT-1 and DF-2 pass. Null products and other names are
    /// rejected.
    /// </summary>
    public bool RestrictProduct(IProductClass product) {

        if (product == null)
            return false;
        
        switch (product.Name) {
            case "DX" when AirOutletFilter.FrontplateShape == FrontplateShape.Quadratisch ||
                           AirOutletFilter.FrontplateShape == FrontplateShape.DoppelseitigerSchlitzanschluss || 
                           AirOutletFilter.FrontplateShape == FrontplateShape.Rund:
            case "LF" when AirOutletFilter.FrontplateShape == FrontplateShape.Schlitz:
            case "DV-1" when AirOutletFilter.FrontplateShape == FrontplateShape.Quadratisch ||
                             AirOutletFilter.FrontplateShape == FrontplateShape.Rund:
            case "DT-1" when AirOutletFilter.FrontplateShape == FrontplateShape.Quadratisch ||
                             AirOutletFilter.FrontplateShape == FrontplateShape.Rund:
            case "DS" when AirOutletFilter.FrontplateShape == FrontplateShape.DoppelseitigerSchlitzanschluss:
            case "DF-2" when AirOutletFilter.FrontplateShape == FrontplateShape.Quadratisch ||
                             AirOutletFilter.FrontplateShape == FrontplateShape.Rund:
                return true;
            default:
                return false;
        }
    }
}
