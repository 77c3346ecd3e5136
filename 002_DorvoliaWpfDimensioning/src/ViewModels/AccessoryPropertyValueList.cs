/*
 * Holds the accessory options a user can choose for one accessory of a parent product. The
 * constructor orders the options so that each one follows the option it depends on, with colour
 * options last. It then shows only the options that offer more than one valid value. When an
 * option changes, Prop_PropertyChanged rechecks the options placed after it that depend on it, and
 * shows, hides or resets them. Value reads and writes go straight to the wrapped accessory
 * instance.
 */
using System.Collections.ObjectModel;
using System.ComponentModel; // namespace from .NET. 
using System.Linq;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

public class AccessoryPropertyValueList : ObservableCollection<AccessoryPropertyValue>
{
    private readonly IProductValueProvider productValueProvider;
    private readonly IProductClassLocator productClassLocator;
    /// <summary>
    /// Source of the valid values checked for each option, and target of GetValue and SetValue.
    /// </summary>
    private readonly AccessoryInstance accessoryItem;
    /// <summary>
    /// Every selectable option in dependency order; Prop_PropertyChanged relies on this order to
    /// find later options.
    /// </summary>
    private readonly List<AccessoryPropertyValue> properties;
    /// <summary>
    /// Subset of properties currently shown; it is kept in step with the items of this collection.
    /// </summary>
    private readonly List<AccessoryPropertyValue> visibleProperties;
    /// <summary>
    /// Maps an option id to the ids of the options that depend on it; it stays empty when no
    /// options were built.
    /// </summary>
    private Dictionary<int, IEnumerable<int>> propertyTree = new();

    public AccessoryPropertyValueList(IProductValueProvider productValueProvider,
        IProductClassLocator productClassLocator, AccessoryInstance accessoryItem, IProductInstance parentProduct)
    {
        this.productValueProvider = productValueProvider;
        this.productClassLocator = productClassLocator;
        this.accessoryItem = accessoryItem;

        // Nothing is offered when there is no accessory, or when the accessory belongs to the
        // parent's own family.
        if (accessoryItem.Accessory == null || parentProduct.Family == accessoryItem.Accessory.Family)
        {
            properties = new List<AccessoryPropertyValue>();
            visibleProperties = new List<AccessoryPropertyValue>();
        }
        else
        {
            properties = GetOrderedAccessoryPropertyList(parentProduct);
            // An option with zero or one valid value gives no choice, so it starts hidden.
            visibleProperties = properties.Where(p => CheckValidValuesHasAtleastTwoValues(p.Property)).ToList();
        }

        foreach (var visibleProperty in visibleProperties)
        {
            Add(visibleProperty);
            visibleProperty.InitDefaultValue(true);
        }

        // Hidden options are subscribed too, so a later change can make them visible. Subscribing
        // before TriggerOnPropertyChanged means any PropertyChanged it raises already reaches
        // Prop_PropertyChanged.
        properties.ForEach(prop =>
        {
            prop.PropertyChanged += Prop_PropertyChanged;
            prop.TriggerOnPropertyChanged();
        });
    }

    private List<AccessoryPropertyValue> GetOrderedAccessoryPropertyList(IProductInstance parentProduct)
    {
        var parentProductClass = productClassLocator.GetProductClassByFamily(parentProduct.Family);
        var parentProductProps = parentProductClass.Properties;

        var accessoryProductClass = productClassLocator.GetProductClassByFamily(accessoryItem.Accessory.Family);
        var accessoryProductProps = accessoryProductClass.Properties;

        var tempList = new List<AccessoryPropertyValue>();
        var accessories = productValueProvider.GetAccessories(parentProduct);
        // The provider's accessory of the same family serves as a template, and options already
        // set on it are not offered.
        var accessory =
            accessories.FirstOrDefault(a => a.Family == accessoryItem.Accessory.Family); //Accessory Template

        // With no template, the keys already set on the accessory itself are excluded instead; in
        // both cases only options that influence the product are kept.
        if (accessory == null)
            tempList = accessoryProductProps.Where(p => !accessoryItem.Accessory.ContainsKey(p.Id) && p.HasInfluenceOnProduct)
                .Select(p => new AccessoryPropertyValue(this, p)).ToList();
        else
            tempList = accessoryProductProps.Where(p => !accessory.ContainsKey(p.Id) && p.HasInfluenceOnProduct)
                .Select(p => new AccessoryPropertyValue(this, p)).ToList();
                
        propertyTree = new Dictionary<int, IEnumerable<int>>();
        var ralAccessoryPropertyValues = new List<int>();

        foreach (var accessoryPropertyValue in tempList)
        {
            var dependantProps = productValueProvider.DependantProperties(accessoryProductClass.Family, accessoryPropertyValue.Property.Id);
            // Dictionary.Add throws if two options share an id, so option ids must be unique here.
            propertyTree.Add(accessoryPropertyValue.Property.Id, dependantProps);

            if (accessoryPropertyValue.IsRAL)
                ralAccessoryPropertyValues.Add(accessoryPropertyValue.Property.Id);
        }

        var orderedGuidList2 = new List<int>();

        // Colour options are skipped here and appended at the end. Each other option is inserted
        // directly after the last placed option that lists it as a dependant, or appended when none
        // does. Example: if A (placed) lists B, B goes at index 1, after A.
        foreach (var propertyPair in propertyTree)
            if (!ralAccessoryPropertyValues.Contains(propertyPair.Key))
            {
                var index = -1;
                for (var i = 0; i < orderedGuidList2.Count; i++)
                    if (propertyTree[orderedGuidList2[i]].Contains(propertyPair.Key))
                        index = i + 1;

                // When the last matching source is the last placed option, index equals Count, and
                // appending puts the option in the same place.
                if (index < 0 || index >= orderedGuidList2.Count) orderedGuidList2.Add(propertyPair.Key);
                else orderedGuidList2.Insert(index, propertyPair.Key);
            }

        orderedGuidList2.AddRange(ralAccessoryPropertyValues);

        // Maps the ordered ids back to their option objects; every id came from tempList, so First
        // always finds a match.
        return orderedGuidList2.Select(x => tempList.First(p => p.Property.Id == x)).ToList();
    }

    private void Prop_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only option objects from this list are handled; other senders are ignored.
        if (sender is not AccessoryPropertyValue accessoryPropertyValue)
            return;

        var oldItem = properties.FirstOrDefault(x => x.Property.Id == accessoryPropertyValue.Property.Id);
        if (oldItem == null)
            return;

        var oldIndex = properties.IndexOf(oldItem);
        if (oldIndex > properties.Count)
            return;

        //Check all properties after "prop".
        foreach (var prop in properties.Skip(oldIndex + 1))
        {
            //RAL Property.
            if (prop.IsRAL)
            {
                // A colour option is only rechecked when it is a listed dependant of the changed
                // option; it stays visible while it still offers a choice, otherwise it is hidden.
                if (!propertyTree.ContainsKey(oldItem.Property.Id) ||
                    !propertyTree[oldItem.Property.Id].Contains(prop.Property.Id))
                    continue;

                {
                    // Shown options are appended to the end of the collection, not put back at
                    // their ordered position.
                    if (CheckValidValuesHasAtleastTwoValues(prop.Property))
                    {
                        if (!visibleProperties.Contains(prop))
                        {
                            visibleProperties.Add(prop);
                            Add(prop);
                        }
                    }
                    else
                    {
                        visibleProperties.Remove(prop);
                        // Removing an option that is not shown leaves the collection unchanged.
                        Remove(prop);
                    }
                }
            }
            // Normal properties.
            else
            {
                // Options that do not depend on the changed option keep their state and are not
                // reset.
                if (!propertyTree.ContainsKey(oldItem.Property.Id) ||
                    !propertyTree[oldItem.Property.Id].Contains(prop.Property.Id))
                    continue;

                if (CheckValidValuesHasAtleastTwoValues(prop.Property))
                {
                    if (!visibleProperties.Contains(prop))
                    {
                        visibleProperties.Add(prop);
                        Add(prop);
                    }
                }
                else
                {
                    visibleProperties.Remove(prop);
                    Remove(prop);
                }
            }

            
            // Each dependant that is still shown gets its default value set again after the
            // change.
            if (visibleProperties.Any(x => x.Property.Id == prop.Property.Id))
                prop.InitDefaultValue(true);
        }
    }

    /// <summary>
    /// Example: two valid values give true; one value, no values or a null result give false.
    /// </summary>
    private bool CheckValidValuesHasAtleastTwoValues(IProperty property)
    {
        var validValues = productValueProvider.ValidValuesFor(accessoryItem.Accessory, property.Id);
        return validValues != null && validValues.Values.Count() > 1;
    }

    public IValueOptions? ValidValues(IProperty property)
    {
        return productValueProvider.ValidValuesFor(accessoryItem.Accessory, property.Id);
    }

    /// <summary>
    /// Returns null when the accessory entity has no entry for the property; otherwise it returns
    /// the stored value's text.
    /// </summary>
    public string? GetValueKey(IProperty property)
    {
        if (accessoryItem.ProductEntity.Properties.ContainsKey(property.Id))
            return accessoryItem.ProductEntity.Properties[property.Id]?.ToString();

        return null;
    }

    public IValue? GetValue(IProperty property)
    {
        return accessoryItem[property];
    }

    public void SetValue(IProperty property, IValue value)
    {
        accessoryItem[property] = value;
    }

    /// <summary>
    /// Stored here for callers; nothing in this class reads it.
    /// </summary>
    public bool ReadOnly { get; set; }
}
