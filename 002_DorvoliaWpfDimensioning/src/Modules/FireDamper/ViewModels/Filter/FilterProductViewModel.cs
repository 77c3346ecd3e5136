/*
 * Drives the fire damper product filter panel. It turns the filter's product group key, shape key
 * and selected product ids into the lists the view binds to. Changes reported by the filter go
 * through Filter_PropertyChanged and flow in a fixed order: product group, then shapes, then
 * products. Each product list change rebuilds the product instances and property data sources in
 * the shared provider. Selection is kept only as ids in the filter, and SelectedProducts maps
 * those ids back onto the current product list whenever it is read.
 */
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;
using WiParts.Contracts.PropertyHandler;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    public class FilterProductViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>
    {
        /// <summary>
        /// Supplies the per-family comparer that ProductsDataSource uses to decide whether a new
        /// product list really differs.
        /// </summary>
        private readonly IEqualityComparerFactory comparerFactory;

        public FilterProductViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter)
            : base(unitConverter)
        {
            this.comparerFactory = comparerFactory;
            // This view model only supplies defaults for the shape property, plus the pseudo
            // property id 0 that stands for the product group and product selection.
            ResponsibleForProperties = new[] { PropertyID.Shape };
        }

        /// <summary>
        /// Order matters here: products are filtered against the filter's current keys first, then
        /// product groups are loaded, and last the allowed product list (slot 0) is published to
        /// the shared provider.
        /// </summary>
        protected override void OnFilterChanged()
        {
            base.OnFilterChanged();
            InitProductDataSource();
            InitPropertyDataSource(0);
            OnSelectedProductIdsChanged();
        }

        /// <summary>
        /// Fills in missing or stale filter keys; when overrideExistingValue is false, a key is
        /// kept as long as it still appears in its data source.
        /// </summary>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            if (FireDamperFilter == null) return;

            switch (idProperty)
            {
                case 0:
                    if (overrideExistingValue || 
                        string.IsNullOrEmpty(FireDamperFilter.ProductGroupKey) ||
                        ProductGroupDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ProductGroupKey) == null)
                    {
                        // Falls back to the first listed sub group, or to null when the list is
                        // empty.
                        FireDamperFilter.ProductGroupKey = ProductGroupDataSource.FirstOrDefault()?.Value;
                    }

                    if (overrideExistingValue)
                        SelectedProducts = ProductsDataSource.Cast<object>().ToList();
                    
                    break;
                case PropertyID.Shape:
                    if (overrideExistingValue || 
                        string.IsNullOrEmpty(FireDamperFilter.ShapeKey) ||
                        ShapeDataSource.FirstOrDefault(v => v.UntypedValue.ToString() == FireDamperFilter.ShapeKey) == null)
                    {
                        // The provider's default shape key takes priority; the first listed shape
                        // is used only when the provider has none.
                        FireDamperFilter.ShapeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? ShapeDataSource?.FirstOrDefault()?.UntypedValue.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Id 0 rebuilds the product group list and the shape id rebuilds the shape list; any other
        /// id is ignored.
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            switch (idProperty)
            {
                case 0:
                    InitProductGroups();
                    break;
                case PropertyID.Shape:
                    InitShapes();
                    break;
            }
        }

        /// <summary>
        /// Routes filter changes to the matching refresh, so a new key or selection in the filter
        /// updates the dependent lists.
        /// </summary>
        protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FireDamperFilter.SelectedProductIds):
                    OnSelectedProductIdsChanged();
                    break;
                case nameof(FireDamperFilter.ProductGroupKey):
                    OnSelectedProductGroupKeyChanged();
                    break;
                case nameof(FireDamperFilter.ShapeKey):
                    OnSelectedShapeChanged();
                    break;
            }
        }

        private void OnSelectedShapeChanged()
        {
            // An unknown or empty shape key falls back to the first shape, so SelectedShape can
            // only be null when the shape list is empty.
            SelectedShape = ShapeDataSource.FirstOrDefault(v => v.UntypedValue.ToString() == FireDamperFilter.ShapeKey) ?? ShapeDataSource.FirstOrDefault();
            InitProductDataSource();
        }

        /// <summary>
        /// Replaces, rather than appends to, the allowed products for slot 0 with the whole current
        /// product list.
        /// </summary>
        private void OnSelectedProductIdsChanged()
        {
            OnPropertyChanged(nameof(SelectedProducts));
            SharedPropertyProvider.ClearAllowedProducts(0);
            SharedPropertyProvider.SetAllowedProducts(0, ProductsDataSource.ToList());
        }

        /// <summary>
        /// Shapes are rebuilt before products because InitProductDataSource filters products by the
        /// filter's shape key, which InitShapes may reset to a valid default.
        /// </summary>
        private void OnSelectedProductGroupKeyChanged()
        {
            SelectedProductGroup = ProductGroupDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ProductGroupKey) ?? ProductGroupForContext;
            InitShapes();
            InitProductDataSource();
        }

        private void InitProductGroups()
        {
            // Lists the sub groups of the group tied to the current module context, not the sub
            // groups of the selected group.
            ProductGroupDataSource = SharedPropertyProvider.ProductGroupProvider.SubProductGroups(ProductGroupForContext.Value).ToArray();

            if (SelectedProductGroup == null)
            {
                SelectedProductGroup = ProductGroupForContext;
            }
        }

        private void InitShapes()
        {
            // Starts from every shape the global calculator knows and keeps only the shapes that
            // some product in the selected group offers.
            var calc = SharedPropertyProvider.CalculatorGlobal.AllShapes();

            ShapeDataSource = calc.Values
                .Where(x => this.RestrictShapes(this.SelectedProductGroup, x))
                .Cast<IValue<string>>()
                .ToArray();
            InitDefaultValues(PropertyID.Shape, false);
        }

        /// <summary>
        /// Initialises data source for product selection depending on the selected product group
        /// </summary>
        private void InitProductDataSource()
        {
            // An empty group key falls back to the module's product group.
            var productGroup = !string.IsNullOrEmpty(FireDamperFilter.ProductGroupKey) ? this.ProductGroupByKey(FireDamperFilter.ProductGroupKey) : this.ProductGroupForContext;
            var products = this.SharedPropertyProvider.ProductClassProvider.GetProductClassesByGroup(productGroup.Value);

            this.ProductsDataSource = products
                .Where(this.RestrictProduct)
                .ToArray();

            // Defaults are applied only when none of the stored ids matches a listed product. If
            // any product in the unfiltered group has family EKM or EK92, only the first filtered
            // product is selected; otherwise all of them are. If the filtered list is empty, the
            // single-element list holds null, which the SelectedProducts setter drops.
            if (!this.SelectedProducts.Any())
            {
                if (products.Any(x => x.Family == "EKM" || x.Family == "EK92"))
                {
                    SelectedProducts = new List<object>{ProductsDataSource.Cast<object>().FirstOrDefault()};
                }
                else
                {
                    SelectedProducts = ProductsDataSource.Cast<object>().ToList();
                }
            }
        }

        private IValue<string> ProductGroupByKey(string productGroupKey)
        {
            // Searches all product groups, not only the sub groups, and returns null when no value
            // matches the key.
            return SharedPropertyProvider.ProductGroupProvider.AllProductGroups().FirstOrDefault(pg => pg.Value == productGroupKey);
        }

        /// <summary>
        /// Part family selected in browser
        /// </summary>
        private IValue<string> ProductGroupForContext
        {
            // Resolved on every read from the module context, so it is not cached.
            get { return SharedPropertyProvider.ProductClassLocator.GetProductGroupByModule(ModuleContext); }
        }

        private IValue<string> selectedProductGroup;
        public IValue<string> SelectedProductGroup
        {
            get { return selectedProductGroup; }
            set
            {
                // Assigning an equal value raises no change notification.
                if (Equals(value, selectedProductGroup))
                {
                    return;
                }

                selectedProductGroup = value;
                OnPropertyChanged(nameof(SelectedProductGroup));
            }
        }

        private IValue<string> selectedShape;
        public IValue<string> SelectedShape
        {
            get { return selectedShape; }
            set
            {
                if (Equals(value, selectedShape))
                {
                    return;
                }

                selectedShape = value;
                OnPropertyChanged(nameof(SelectedShape));
            }
        }

        private IProductClass[] productsDataSource;
        public IProductClass[] ProductsDataSource
        {
            get { return productsDataSource; }
            set
            {
                // While the field is still null, any value is accepted.
                if (productsDataSource != null && productsDataSource.SequenceEqual(value, 
                        // Compare the input arrays on two levels to prevent unnecessary DataSource
                        // changes but still detect changes in the history of a product
                        comparerFactory.CreateComparer<IProductClass, string>(p => p.Family))) return;
                productsDataSource = value;
                // The instance rebuild runs before the notifications, so handlers of
                // ProductsDataSource or ExclusiveProductSelection already see the new instances.
                OnProductDataSourceChanged();
                OnPropertyChanged(nameof(ProductsDataSource));
                OnPropertyChanged(nameof(ExclusiveProductSelection));
            }
        }

        /// <summary>
        /// Returns whether a single product or product combination is selected exclusively 
        /// (Example: FR92 is exclusively selected)
        /// </summary>
        public bool ExclusiveProductSelection
        {
            get
            {
                // Return true if exactly one product is selected
                // In case of exactly two products, return true only if
                // these products are FR92 and FR92K, FKU31 and FKU90 or EKM90 and EK92
                switch (ProductsDataSource.Length)
                {
                    case 1:
                        return true;
                    case 2:
                        // For example, a list of exactly FKU31 and FKU90 yields true, and FKU31
                        // with FR92 yields false. The && pairs bind tighter than ||.
                        return
                            ProductsDataSource.Any(p => p.Name == "FR92") &&
                            ProductsDataSource.Any(p => p.Name == "FR92K")
                            || ProductsDataSource.Any(p => p.Name == "FKU31") &&
                            ProductsDataSource.Any(p => p.Name == "FKU90")
                            || ProductsDataSource.Any(p => p.Name == "EKM90") &&
                            ProductsDataSource.Any(p => p.Name == "EK92");
                    default:
                        return false;
                }
            }
        }

        private void OnProductDataSourceChanged()
        {
            // Every listed product gets a fresh instance built with the filter's current
            // environment info, and then all property data sources are rebuilt from these
            // instances.
            SharedPropertyProvider.ProductInstances.Clear();
            SharedPropertyProvider.ProductInstances.AddRange(ProductsDataSource.Select(p =>
                new FireDamperInstance(p, FireDamperFilter.EnvironmentInfo)));
            SharedPropertyProvider.InitPropertyDataSources();
        }

        /// <inheritdoc cref="SelectedProducts"/>
        /// <summary>
        /// Enforces at most one selected product
        /// </summary>
        public object ExclusiveSelectedProduct
        {
            // Reading gives the first selected product, or null when nothing is selected.
            get => SelectedProducts?.FirstOrDefault();
            set {
                // Null clears the selection completely instead of selecting an empty list.
                SelectedProducts = value is not null ? new List<object>() { value } : null;
                OnPropertyChanged(nameof(ExclusiveSelectedProduct));
            }
        }

        /// <summary>
        /// Enables multiple product selection
        /// </summary>
        public List<object> SelectedProducts
        {
            // Stored ids without a matching product in the current list are left out when reading,
            // but they stay in the filter until the next write.
            get => ProductsDataSource
                .Where(p => FireDamperFilter?.SelectedProductIds?.Contains(p.Id) ?? false)
                .Cast<object>()
                .ToList();
            set
            {
                // Null entries and ids of zero or below are dropped. A null value gives a null id
                // list, which clears SelectedProductIds.
                var newProductIds = value?.Where(p => p is not null)
                                    .Cast<IProductClass>()
                                    .Select(p => p.Id)
                                    .Where(id => id > 0)
                                    .ToList();

                // Prunes the list in place, so the filter receives an id list that holds at most
                // one product from each exclusive group.
                OnlyOneProductPerExclusiveGroup(newProductIds);

                FireDamperFilter.SelectedProductIds = newProductIds?.ToArray();
                // True only when exactly one id remains and the listed product with that id is
                // named FR92K. A null list makes Count null, so the flag ends up false.
                SharedPropertyProvider.OnlySelectedProductIsFR92K = newProductIds?.Count == 1
                                                                    && ProductsDataSource?.FirstOrDefault(p => p.Id == newProductIds.First())?.Name == "FR92K";
                OnPropertyChanged(nameof(SelectedProducts));
                OnPropertyChanged(nameof(ExclusiveSelectedProduct));
            }
        }

        /// <summary>
        /// Exclusive product names that must only be present with 
        /// one variant (e.g. FR92 or FR92K) in any combination of 
        /// selected products (e.g. [FR92 FR92K] or [FR92 FKU31])
        /// </summary>
        private readonly List<string[]> exclusiveProductNames = new List<string[]>()
        {
            new[] { "FKU31", "FKU90" },
            new[] { "FR92", "FR92K" },
        };

        /// <summary>
        /// Lists with fewer than two ids cannot break an exclusive group, so they are returned
        /// unchanged.
        /// </summary>
        private void OnlyOneProductPerExclusiveGroup(List<int> newProductIds)
        {
            if (newProductIds is not { Count: > 1 })
                return;

            // Go through lists of exclusive names that must not be found in the product combination
            foreach (var exclusive in exclusiveProductNames)
            {
                // Read out the available ids of the defined combination
                var productIds = exclusive
                    .Select(name => this.ProductsDataSource.FirstOrDefault(p => p.Name == name)?.Id)
                    .Where(id => id > 0)
                    .Select(x => x.Value)
                    .ToArray();

                // Intersect keeps the order of newProductIds. For example, with ids [7 (FR92K), 3
                // (FKU31), 5 (FR92)] the FR92 group yields [7, 5], so 5 is removed and the list
                // becomes [7, 3].
                var productIdsToRemove = newProductIds.Intersect(productIds).ToArray();
                
                if (productIdsToRemove.Length > 1)
                {
                    // Remove all but the first product of this combination from newProductIds
                    foreach (var productId in productIdsToRemove.Skip(1))
                    {
                        newProductIds.Remove(productId);
                    }
                }
            }
        }

        /// <summary>
        /// A shape is kept if at least one product in the group, resolved by family, lists the
        /// shape among its values for property 56.
        /// </summary>
        private bool RestrictShapes(IValue<string> productGroup, IValue shape)
        {
            var productnames = this.SharedPropertyProvider.ProductClassProvider.ProductsInGroup(productGroup.Value, true, null);
            foreach (var productname in productnames)
            {
                var product = this.SharedPropertyProvider.ProductClassLocator.GetProductClassByFamily(productname);
                if (this.SharedPropertyProvider.AllValues(56, product).Any(x => x.UntypedValue.Equals(shape.UntypedValue)))
                    return true;
            }

            return false;
        }

        private bool RestrictProduct(IProductClass productClass)
        {
            if (productClass is null) return false;
            return RestrictToShape(productClass);
        }

        private bool RestrictToShape(IProductClass productClass)
        {
            // Compares shape values by their string form with the filter's shape key. A product
            // without the current key is hidden from the product list.
            return this.SharedPropertyProvider.AllValues(PropertyID.Shape, productClass).Select(v => v.UntypedValue.ToString()).Contains(FireDamperFilter.ShapeKey);
        }

        private IValue<string>[] framingTypeDataSource;
        public IValue<string>[] FramingTypeDataSource
        {
            get { return framingTypeDataSource; }
            set
            {
                // A new notification is raised only when the sequence differs under default
                // element equality.
                if ((framingTypeDataSource == null && value == null) || (framingTypeDataSource != null && framingTypeDataSource.SequenceEqual(value))) return;
                framingTypeDataSource = value;
                OnPropertyChanged(nameof(FramingTypeDataSource));
            }
        }

        private IValue<string>[] shapeDataSource;
        public IValue<string>[] ShapeDataSource
        {
            get { return shapeDataSource; }
            set
            {
                if ((shapeDataSource == null && value == null) || (shapeDataSource != null && shapeDataSource.SequenceEqual(value))) return;
                shapeDataSource = value;
                OnPropertyChanged(nameof(ShapeDataSource));
            }
        }

        /// <summary>
        /// Evaluated on each read, so it changes together with ProductGroupDataSource, which also
        /// raises its notification.
        /// </summary>
        public bool HasProductGroups => this.ProductGroupDataSource.Any();

        private IValue<string>[] productGroupDataSource;
        public IValue<string>[] ProductGroupDataSource
        {
            get { return productGroupDataSource; }
            set
            {
                if ((productGroupDataSource == null && value == null) || (productGroupDataSource != null && productGroupDataSource.SequenceEqual(value))) return;
                productGroupDataSource = value;
                OnPropertyChanged(nameof(ProductGroupDataSource));
                OnPropertyChanged(nameof(HasProductGroups));
            }
        }
    }
}
