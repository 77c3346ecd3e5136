/*
 * Builds the product part of an air flow controller filter: it fills the product group, shape,
 * product and base type lists and turns the chosen products into instances on the shared property
 * provider. A filter change first reloads the product groups. Later edits to the filter's
 * ProductGroupKey, ShapeKey, SelectedProductIds and SelectedBaseTypeKeys come in through
 * Filter_PropertyChanged and cascade in a fixed order: group, then shapes, then products, then
 * instances. Selections live on the filter as keys and ids, and the view model's Selected*
 * properties are derived from them on each read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public class FilterProductViewModel : BaseFilterViewModel, IFilterPartViewModel<AirFlowControllerInstance>
{
   private const int ProductGroupPropertyId = 0;
   private const int ShapePropertyId = 104;
   private const int BaseTypePropertyId = 138;

   /// <summary>
   /// Used by the ProductsDataSource setter so that two product lists count as equal when their Ids
   /// match in order.
   /// </summary>
   private readonly IEqualityComparerFactory comparerFactory;
   private IValue<string> selectedProductGroup;
   private IValue<string> selectedShape;
   private IProductClass[] productsDataSource;
   private IValue<string>[] productGroupDataSource;
   private IValue<string>[] shapeDataSource;
   private IValue<string>[] baseTypeDataSource;
   
   public FilterProductViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter)
      :base(unitConverter)
   {
      this.comparerFactory = comparerFactory;
      // Only the shape and base type ids are registered here; the product group id is still
      // handled by InitPropertyDataSource and InitDefaultValues.
      ResponsibleForProperties = new int[] {ShapePropertyId, BaseTypePropertyId};
   }

   protected override void OnFilterChanged()
   {
      base.OnFilterChanged();
      // Runs after the base handling, so the product group list is rebuilt against the filter the
      // base class has just taken over.
      InitPropertyDataSource(ProductGroupPropertyId);
   }

   public override void InitPropertyDataSource(int idProperty)
   {
      switch (idProperty)
      {
         case ProductGroupPropertyId:
            InitProductGroups();
            break;
         case ShapePropertyId:
            InitShapes();
            break;
         case BaseTypePropertyId:
            // Base types need no local restriction; the provider's valid values are used as they
            // come.
            BaseTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
            break;
      }
   }
   
   public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
   {
      // Without a filter there is no key to validate or default, so nothing is done for any
      // property.
      if (AirFlowControllerFilter == null)
      {
         return;
      }

      switch (idProperty)
      {
         case ProductGroupPropertyId:
            // A stored group key is replaced when a replacement is forced, when it is empty, or
            // when it is not among the offered groups; the first offered group is then taken, or
            // null if none is offered.
            if (overrideExistingValue || string.IsNullOrEmpty(AirFlowControllerFilter.ProductGroupKey) ||
                ProductGroupDataSource.All(v => v.Value != AirFlowControllerFilter.ProductGroupKey))
            {
               AirFlowControllerFilter.ProductGroupKey = ProductGroupDataSource?.FirstOrDefault()?.Value;
            }

            // With nothing selected, the first product is chosen, because
            // ExclusiveProductSelection returns true.
            if (!SelectedProducts.Any() && ProductsDataSource.Any())
            {
               if (ExclusiveProductSelection)
               {
                  ExclusiveSelectedProduct = ProductsDataSource.Cast<object>().First();
               }
               else
               {
                  SelectedProducts = ProductsDataSource.Cast<object>().ToList();
               }
            }
            break;
         case ShapePropertyId:
            // Same rule as the group key; the provider's default shape key is preferred over the
            // first offered shape and is not checked against ShapeDataSource.
            if (overrideExistingValue || string.IsNullOrEmpty(AirFlowControllerFilter.ShapeKey) || ShapeDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.ShapeKey) == null)
            {
               string defaultValueKey = SharedPropertyProvider.GetPropertyDefaultValueKey(ShapePropertyId);

               AirFlowControllerFilter.ShapeKey = defaultValueKey ?? ShapeDataSource?.FirstOrDefault()?.Value;
            }
            break;
         case BaseTypePropertyId:
            // Base types are reset to all offered values when the selection is empty or holds a
            // value that is no longer offered, so a valid partial selection is kept.
            if (overrideExistingValue || AirFlowControllerFilter.SelectedBaseTypeKeys == null ||
                !AirFlowControllerFilter.SelectedBaseTypeKeys.Any() ||
                !AirFlowControllerFilter.SelectedBaseTypeKeys.All(x => BaseTypeDataSource.Any(b => b.Value == x)))
            {
               AirFlowControllerFilter.SelectedBaseTypeKeys = BaseTypeDataSource.Select(v => v.Value).ToList();
            }
            
            break;
      }
   }

   private void InitProductGroups()
   {
      ProductGroupDataSource = SharedPropertyProvider.ProductGroupProvider.SubProductGroups(ProductGroupForContext.Value).ToArray();
      
      // The module's own group is used only while no group has been selected, so an existing
      // selection survives a reload.
      SelectedProductGroup ??= ProductGroupForContext;
   }

   private IValue<string> ProductGroupForContext => SharedPropertyProvider.ProductClassLocator.GetProductGroupByModule(ModuleContext);
      
      
   private void InitShapes()
   {
      IValueOptions allShapes = SharedPropertyProvider.CalculatorGlobal.AllShapes();
      // Keeps only the global shapes that some product class of the selected group offers;
      // SelectedProductGroup must be set before this runs.
      ShapeDataSource = ((IEnumerable<IValue>)allShapes.Values.Where(x => RestrictShapes(SelectedProductGroup, x))).Cast<IValue<string>>().ToArray();
   }

   public bool ExclusiveProductSelection => true;
   
   /// <summary>
   /// True while the base types are not loaded yet (null) or when there is a real choice; with zero
   /// or one base type the control is hidden.
   /// </summary>
   public bool IsBaseTypeVisible => BaseTypeDataSource == null || BaseTypeDataSource.Count() > 1;

   private void InitProductDataSource()
   {
      // Falls back to the first offered group when the filter key matches none, so productGroup is
      // null only if no group is offered at all.
      IValue<string> productGroup = ProductGroupDataSource.FirstOrDefault(g => g.Value == AirFlowControllerFilter.ProductGroupKey) ?? ProductGroupDataSource.FirstOrDefault();

      IEnumerable<IProductClass> pcs = SharedPropertyProvider.ProductClassProvider.GetProductClassesByGroup(productGroup.Value);
      ProductsDataSource = pcs.Where(RestrictProduct).ToArray();

      // Keeps an existing selection; only an empty selection is given the first product that is
      // left after the shape restriction.
      if (!SelectedProducts.Any())
      {
         if (ProductsDataSource.Any())
         {
            if (ExclusiveProductSelection)
            {
               ExclusiveSelectedProduct = ProductsDataSource.Cast<object>().First();
            }
            else
            {
               SelectedProducts = ProductsDataSource.Cast<object>().ToList();
            }
         }
      }
   }

   protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
   {
      string propertyName = e.PropertyName;
      switch (propertyName)
      {
         case "ProductGroupKey":
            OnSelectedProductGroupKeyChanged();
            break;
         case "ShapeKey":
            OnSelectedShapeChanged();
            break;
         case "SelectedProductIds":
            OnSelectedProductIdsChanged();
            break;
         case "SelectedBaseTypeKeys":
            OnSelectedBaseTypeKeyChanged();
            break;
      }
   }

   private void OnSelectedProductGroupKeyChanged()
   {
      // Order matters: the group must be current before the shapes are restricted, the shape is
      // reset with override because the old one may not exist in the new group, and the products
      // are then loaded for the new group and shape.
      SelectedProductGroup = ProductGroupDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.ProductGroupKey) ?? ProductGroupForContext;
      InitShapes();
      InitDefaultValues(ShapePropertyId, true);
      InitProductDataSource();
   }

   private void OnSelectedShapeChanged()
   {
      // An unknown shape key falls back to the first shape, or to null when no shape is offered.
      SelectedShape = ShapeDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.ShapeKey) ?? ShapeDataSource.FirstOrDefault();
      InitProductDataSource();
      SetProductInstances();
   }

   private void OnSelectedProductIdsChanged()
   {
      SetProductInstances();
      // SelectedProducts is computed from the filter's ids, so the view has to be told that it
      // changed.
      OnPropertyChanged("SelectedProducts");
   }

   private void OnSelectedBaseTypeKeyChanged()
   {
      SetProductInstances();
      // Other properties that depend on the base type are re-initialised after the instance list
      // has been rebuilt.
      SharedPropertyProvider.InitDependentProperties(BaseTypePropertyId);
      OnPropertyChanged("SelectedBaseTypeKeys");
   }

   private void SetProductInstances()
   {
      // The shared instance list is rebuilt from scratch on every call, so no stale instance
      // outlives a change of selection.
      SharedPropertyProvider.ProductInstances.Clear();
      
      if (AirFlowControllerFilter.SelectedProductIds != null)
      {
         IEnumerable<IProductClass> products = ProductsDataSource.Where(p => AirFlowControllerFilter.SelectedProductIds.Contains(p.Id));
         if (products.Any())
         {
            // Without base types there is one instance per selected product.
            if (BaseTypeDataSource == null || ! BaseTypeDataSource.Any())
            {
               SharedPropertyProvider.ProductInstances.AddRange(products.Select(p => new AirFlowControllerInstance(p, AirFlowControllerFilter.EnvironmentInfo)));
            }
            else
            {
               // With base types, each selected product is paired with each selected base type;
               // for example, 2 products and 3 checked base types give 6 instances.
               IEnumerable<IValue<string>> use = BaseTypeDataSource.Where(p => AirFlowControllerFilter.SelectedBaseTypeKeys.Contains(p.Value));
               
               foreach (IProductClass product in products)
               {
                  foreach (IValue<string> baseType in use)
                  {
                     var instance = new AirFlowControllerInstance(product, AirFlowControllerFilter.EnvironmentInfo)
                     {
                        BaseType = baseType
                     };
                     
                     SharedPropertyProvider.ProductInstances.Add(instance);
                  }
               }
            }
         }
      }

      OnPropertyChanged(nameof(IsBaseTypeVisible));

      // The allowed products are refreshed from the current list even when no product is selected.
      SharedPropertyProvider.InitAllowedProducts(ProductsDataSource);
   }

   public IValue<string> SelectedProductGroup
   {
      get { return selectedProductGroup; }
      set
      {
         // Uses object.Equals, so setting the current value again raises no change notification.
         if (Equals(value, selectedProductGroup))
         {
            return;
         }

         selectedProductGroup = value;
         OnPropertyChanged("SelectedProductGroup");
      }
   }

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
         OnPropertyChanged("SelectedShape");
      }
   }

   public IProductClass[] ProductsDataSource
   {
      get { return productsDataSource; }
      set
      {
         // Lists with the same Ids in the same order count as unchanged; a first assignment (old
         // list null) always goes through.
         if (productsDataSource?.SequenceEqual(value, comparerFactory.CreateComparer<IProductClass, int>(p => p.Id)) == true)
         {
            return;
         }

         productsDataSource = value;
         OnPropertyChanged("ProductsDataSource");
      }
   }
   
   private bool RestrictShapes(IValue<string> productGroup, IValue shape)
   {
      // A shape passes if at least one product class key in the group offers a shape value whose
      // UntypedValue equals it.
      foreach (string productClassKey in SharedPropertyProvider.ProductClassProvider.ProductsInGroup(productGroup.Value, true, null))
      {
         IProductClass refPC = SharedPropertyProvider.ProductClassLocator.GetProductClassByFamily(productClassKey);

         if (SharedPropertyProvider.AllValues(ShapePropertyId, refPC).Any(x => x.UntypedValue.Equals(shape.UntypedValue)))
         {
            return true;
         }
      }

      return false;
   }

   public bool RestrictProduct(IProductClass product)
   {
      if (product == null)
      {
         return false;
      }

      return RestrictToShape(product);
   }

   private bool RestrictToShape(IProductClass product)
   {
      // Compares the string form of each offered shape value with the filter's ShapeKey, so a
      // product with no shape values is excluded.
      return SharedPropertyProvider.AllValues(ShapePropertyId, product).Select(v => v.UntypedValue.ToString()).Contains(AirFlowControllerFilter.ShapeKey);
   }

   public object ExclusiveSelectedProduct
   {
      get
      {
         return SelectedProducts?.FirstOrDefault();
      }
      set
      {
         // The shared provider receives the product only when it is an IProductClass, otherwise
         // null; a null value also clears the selection.
         SharedPropertyProvider.ExclusiveSelectedProduct = value as IProductClass;
         SelectedProducts = value != null ? new List<object> { value } : null;
         OnPropertyChanged("ExclusiveSelectedProduct");
         OnPropertyChanged(nameof(IsBaseTypeVisible));
      }
   }
   
   public List<object> SelectedProducts
   {
      get
      {
         // Follows the filter's ids in the order of ProductsDataSource, not in the order in which
         // they were selected.
         return ProductsDataSource.Where(IsProductSelected).Cast<object>().ToList();
      }
      set
      {
         // Objects that are not IProductClass make the cast throw; Id 0 is dropped, for example
         // Ids 5, 0, 7 are stored as [5, 7], and a null list stores null.
         int[] selectedProductIds = value?.Cast<IProductClass>()
            .Select(p => p.Id)
            .Where(id => id != 0)
            .ToArray();

         AirFlowControllerFilter.SelectedProductIds = selectedProductIds;
         OnPropertyChanged("SelectedProducts");
      }
   }

   private bool IsProductSelected(IProductClass p)
   {
      // A missing filter or id list counts as not selected instead of throwing.
      return AirFlowControllerFilter?.SelectedProductIds?.Contains(p.Id) == true;
   }

   private IValue<string> ProductGroupByKey(string productGroupKey)
   {
      // Searches all product groups, not only the sub groups offered in ProductGroupDataSource.
      return SharedPropertyProvider.ProductGroupProvider.AllProductGroups().FirstOrDefault(pg => pg.Value == productGroupKey);
   }

   public bool HasProductGroups => ProductGroupDataSource.Any();
   
   public IValue<string>[] ProductGroupDataSource
   {
      get { return productGroupDataSource; }
      set
      {
         // Two null lists are equal, and a null old list always takes the new value; otherwise the
         // elements are compared with their default equality.
         if (productGroupDataSource == null ? value == null : productGroupDataSource.SequenceEqual(value))
         {
            return;
         }

         productGroupDataSource = value;
         OnPropertyChanged("ProductGroupDataSource");
      }
   }

   public IValue<string>[] ShapeDataSource
   {
      get { return shapeDataSource; }
      set
      {
         if (shapeDataSource == null ? value == null : shapeDataSource.SequenceEqual(value))
         {
            return;
         }

         shapeDataSource = value;
         OnPropertyChanged("ShapeDataSource");
      }
   }

   public IValue<string>[] BaseTypeDataSource
   {
      get { return baseTypeDataSource; }
      set
      {
         if (baseTypeDataSource == null ? value == null : baseTypeDataSource.SequenceEqual(value))
         {
            return;
         }

         baseTypeDataSource = value;
         OnPropertyChanged("BaseTypeDataSource");
         // Visibility depends on this list, so it is re-raised with it.
         OnPropertyChanged(nameof(IsBaseTypeVisible));
      }
   }
}
