/*
 * View model for one accessory row of a product. It wraps an AccessoryInstance and exposes the
 * instance's meta properties (order key, description, price, weight, count) as bindable values.
 * Choosing an accessory by id changes the instance in place. Edits to any value in the
 * AccessoryPropertyValueList make the IAccessoryCalculator recalculate the meta properties. Each
 * refresh raises change notifications and sends an AccessoryChangedEventArgs message. BeginEdit
 * and EndEdit turn off recalculation during a batch of property edits.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using WiParts.Contracts;
using Dorvolia.Dimensioning.Entities;
using DevExpress.Mvvm.Native;
using System.Collections.Specialized;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

public class AccessoryItemViewModel : BaseViewModel, IBaseEntityViewModel
    {
      private readonly IProductInstance selectedProduct;
      private readonly IAccessoryCalculator accessoryCalculator;
      private readonly IProductValueProvider productValueProvider;
      private readonly IProductClassLocator productClassLocator;
      /// <summary>
      /// Cache for AccessoryDataSource; null until the first read, or until null is assigned.
      /// </summary>
      List<IAccessory> accessoryDataSource;
      /// <summary>
      /// Snapshot taken by the AccessoryId setter before each change. Every later change message
      /// reports it as the old value, and it stays null until the first accessory change.
      /// </summary>
      private AccessoryInstance oldValue;

    public AccessoryItemViewModel(IPositionInfo selectedProduct, IAccessoryCalculator accessoryCalculator, IProductValueProvider productValueProvider, IProductClassLocator productClassLocator, AccessoryInstance accessoryItem = null, List<IAccessory> accessoryDataSource = null)
    {
      this.selectedProduct = selectedProduct;
      this.accessoryCalculator = accessoryCalculator;
      this.productValueProvider = productValueProvider;
      this.productClassLocator = productClassLocator;

      // With no item given, an empty instance is made for the product's module context, with no
      // accessory and no product entity.
      AccessoryItem = accessoryItem ?? new AccessoryInstance(selectedProduct.ModuleContext, null, null);
      AccessoryDataSource = accessoryDataSource;

      CreateAccessoryPropertiesViewModel();

      AccessoryItem.PropertyChanged += AccessoryItemOnPropertyChanged;
    }

    public List<IAccessory> AccessoryDataSource
    {
      get
      {
        // The first read fetches the accessories for the selected product from the provider and
        // keeps them. Assigning null makes the next read fetch them again.
        return accessoryDataSource ?? (accessoryDataSource = productValueProvider.GetAccessories(selectedProduct));
      }
      set
      {
        accessoryDataSource = value;
      }
    }

    public object SelectedItem
    {
      get
      {
        return AccessoryItem;
      }
      set
      {
        // An object that is not an AccessoryInstance sets AccessoryItem to null.
        AccessoryItem = value as AccessoryInstance;
      }
    }

    public string AccessoryId
    {
      get { return AccessoryItem?.Accessory?.AccessoryType.Value; }
      set
      {
        // oldValue keeps a copy of the item's previous accessory, as the item itself is changed in
        // place, so the change message reports both previous and new accessory.
        if (AccessoryItem == null) return;

        oldValue = new AccessoryInstance(AccessoryItem.ModuleContext, AccessoryItem.Accessory, AccessoryItem.ProductEntity);

        // A null or empty id clears the accessory, and an id that matches no accessory also gives
        // null. The lookup asks the provider again and does not use the AccessoryDataSource cache.
        var selectedAccessory = !string.IsNullOrEmpty(value)
          ? productValueProvider.GetAccessories(selectedProduct).FirstOrDefault(a => a.AccessoryType.Value == value)
          : null;
        
        // If the instance raises PropertyChanged for Accessory, AccessoryItemOnPropertyChanged
        // rebuilds the property list and recalculates before the notifications below are raised.
        AccessoryItem.Accessory = selectedAccessory;

        OnPropertyChanged(nameof(AccessoryId));
        RaiseOnPropertyChangedForReflectedProperties();
      }
    }

    /// <summary>
    /// Each call sends one messenger message pairing the latest oldValue snapshot with the current
    /// item. The snapshot changes only when an accessory is chosen, so the message can repeat an
    /// earlier old value.
    /// </summary>
    void RaiseOnPropertyChangedForReflectedProperties()
    {
      OnPropertyChanged(nameof(OrderKey));
      OnPropertyChanged(nameof(LongDescription));
      OnPropertyChanged(nameof(Price));
      OnPropertyChanged(nameof(Weight));
      OnPropertyChanged(nameof(IsEnabled));
      
      DefaultMessenger.Send(new AccessoryChangedEventArgs(oldValue, AccessoryItem));
    }

    public string OrderKey
    {
      get { return AccessoryItem.MetaProperties.OrderKey; }
    }

    public string LongDescription
    {
      get { return AccessoryItem.MetaProperties.LongDescription; }
    }
    public decimal Price
    {
      get { return AccessoryItem.MetaProperties.Price; }
    }

    public double Weight
    {
      get { return AccessoryItem.MetaProperties.Weight; }
    }

    public bool IsEnabled
    {
      // Editable only when the view model is not read-only and the item is not implicit.
      get { return !ReadOnly && !AccessoryItem.Implicit; }
    }

    public AccessoryInstance AccessoryItem
    {
      get { return accessoryItem; }
      set
      {
        // Replacing the item does not move the PropertyChanged subscription made in the
        // constructor, and it does not rebuild AccessoryProperties.
        if (Equals(value, accessoryItem))
        {
          return;
        }
        accessoryItem = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// A notification named AccessoryItem recalculates and refreshes the AccessoryProperties
    /// binding. A notification for Accessory first builds a property list for the new accessory and
    /// then recalculates. Other names are ignored.
    /// </summary>
    void AccessoryItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(AccessoryItem):
          UpdateMetaProperties();
          OnPropertyChanged(nameof(AccessoryProperties));
          break;
        case nameof(AccessoryItem.Accessory):
          CreateAccessoryPropertiesViewModel();
          UpdateMetaProperties();
          break;
      }
    }

    public void UpdateMetaProperties()
    { 
      // The calculator updates MetaProperties on the item in place, so the getters read fresh
      // values once the notifications are raised.
      accessoryCalculator.RecalcMetaProperties(AccessoryItem);
      RaiseOnPropertyChangedForReflectedProperties();
    }

    protected override void OnReadOnlyChanged()
    {
      base.OnReadOnlyChanged();

      if (AccessoryProperties != null)
        AccessoryProperties.ReadOnly = ReadOnly;
    }


    void CreateAccessoryPropertiesViewModel()
    {
      // Every call makes a new list. The setter moves the per-value PropertyChanged handlers from
      // the old list to the new one, and the CollectionChanged subscription covers values added
      // later.
      AccessoryProperties = new AccessoryPropertyValueList(productValueProvider, productClassLocator,AccessoryItem, selectedProduct); 
      AccessoryProperties.CollectionChanged += AccessoryProperties_CollectionChanged;
      
    }

    /// <summary>
    /// Keeps handler subscriptions in step as values are added to or removed from the list. Items
    /// that are not AccessoryPropertyValue are ignored.
    /// </summary>
    private void AccessoryProperties_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.OldItems != null)
      {
        foreach (var item in e.OldItems)
        {
          if (item is AccessoryPropertyValue accessoryPropertyValue)
            accessoryPropertyValue.PropertyChanged -= AccPropertyOnPropertyChanged;
        }
      }

      if (e.NewItems != null)
      {
        foreach (var item in e.NewItems)
        {
          if (item is AccessoryPropertyValue accessoryPropertyValue)
            accessoryPropertyValue.PropertyChanged += AccPropertyOnPropertyChanged;
        }
      }

    }

    public AccessoryPropertyValueList AccessoryProperties
    {
      get { return accessoryProperties; }
      set
      {
        if (Equals(value, accessoryProperties))
        {
          return;
        }

        // Detaching from the old list's values stops them from triggering recalculation after they
        // are replaced.
        if (accessoryProperties != null)
        {
          foreach (var accessoryPropertyValue in accessoryProperties)
          {
            accessoryPropertyValue.PropertyChanged -= AccPropertyOnPropertyChanged;
          }
        }

        accessoryProperties = value;

        if (accessoryProperties != null)
        {
          foreach (var accessoryPropertyValue in accessoryProperties)
          {
            accessoryPropertyValue.PropertyChanged += AccPropertyOnPropertyChanged;
          }
        }

        OnPropertyChanged();
      }
    }

    void AccPropertyOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Between BeginEdit and EndEdit, value changes are not recalculated. EndEdit only clears the
      // flag, so the caller must call UpdateMetaProperties to pick up the skipped edits.
      if (isEditing)
      {
        return;
      }

      // Any notification name triggers this, including TriggerOnPropertyChanged from a value.
      UpdateMetaProperties();
      RaiseOnPropertyChangedForReflectedProperties();
    }

    private AccessoryPropertyValueList accessoryProperties;
    private AccessoryInstance accessoryItem;
    private bool isEditing;

    public int Count
    {
      get { return AccessoryItem.MetaProperties.CountOfInstances; }
      set
      {
        // An unchanged count does nothing. Otherwise the count is stored and the derived values
        // are notified, and the calculator is not called.
        if (value == AccessoryItem.MetaProperties.CountOfInstances)
        {
          return;
        }

        if (AccessoryItem.MetaProperties != null)
          AccessoryItem.MetaProperties.CountOfInstances = value;

        OnPropertyChanged();
        RaiseOnPropertyChangedForReflectedProperties();
      }
    }

    public void BeginEdit()
    {
      isEditing = true;
    }

    public void EndEdit()
    {
      isEditing = false;
    }

    /// <summary>
    /// Removes this view model's handlers from the current property list and its values. The
    /// closing is never cancelled here.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        foreach (var data in AccessoryProperties)
        {
            data.PropertyChanged -= AccPropertyOnPropertyChanged;
        }
        AccessoryProperties.CollectionChanged -= AccessoryProperties_CollectionChanged;
    }
  }
