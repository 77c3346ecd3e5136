/*
 * Edit wrapper for one accessory property that holds no value of its own. The parent
 * AccessoryPropertyValueList provides the valid options, the stored value key and the read-only
 * state, and Value reads and writes go through the parent's GetValue and SetValue. The constructor
 * runs InitDefaultValue, which loads the options and the default and resolves the current value.
 * Every change raises PropertyChanged, and AccessoryItemViewModel reacts to that by recalculating.
 */
using System.ComponentModel;
using System.Linq;
using WiParts.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

  public class AccessoryPropertyValue : INotifyPropertyChanged
  { 
    private readonly AccessoryPropertyValueList parent;
    
    IValueOptions propertyValues;
    private IValue[] validValues;

    public AccessoryPropertyValue(AccessoryPropertyValueList parent, IProperty property)
    {
      this.parent = parent;
      
      Property = property;
     
      InitDefaultValue();
    }

    public void InitDefaultValue(bool useFirstValue = false)
    {
      // When the parent returns no options, the method returns early and ValidValues, DefaultValue
      // and Value are left as they were.
      propertyValues = parent.ValidValues(Property);

      if (propertyValues == null)
        return;

      ValidValues = propertyValues.Values.ToArray();
      DefaultValue = propertyValues.DefaultValue;
      if (DefaultValue == null && propertyValues.DefaultValue != null && (int)propertyValues.DefaultValue.UntypedValue != 0)
        DefaultValue = new PropertyValue<int>((int)propertyValues.DefaultValue.UntypedValue, propertyValues.DefaultValue.Text);

      // load the current value
      var valueKey = parent.GetValueKey(Property);
      // The stored key is compared with each option's UntypedValue.ToString(). For example, the
      // key "3" matches an option whose untyped value is 3. Because assignment goes through
      // parent.SetValue, a key that matches no option writes null back to the parent.
      if (!string.IsNullOrEmpty(valueKey))
      {
        Value = ValidValues.FirstOrDefault(v => v.UntypedValue.ToString() == valueKey);
      }

      // the current value was either not present, or not a valid value, so just reset it
      if (Value == null && ValidValues.Any() && useFirstValue)
      {
        // Only when useFirstValue is set does a missing or invalid value fall back to the first
        // option.
        Value = ValidValues.FirstOrDefault(); 
      }
      OnPropertyChanged(nameof(RALValues));
    }
    public bool IsRAL
    {
      get { return Property.Unit == "RAL"; }
    }
    public IProperty Property { get; }

    public IValue[] ValidValues
    {
      get
      {
        return validValues;
      }
      private set
      {
        if (Equals(value, validValues))
        {
          return;
        }

        validValues = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Expects every option to implement IRALValue, and pairs each one with its display text.
    /// </summary>
    public RALValue[] RALValues => propertyValues.Values?.Select(v => new RALValue((IRALValue)v, v.Text)).ToArray();

    public IValue DefaultValue { get; private set; }

    public IValue Value
    {
      get { return parent.GetValue(Property); }
      set
      {
        parent.SetValue(Property, value);
        OnPropertyChanged();

      }
    }
    /// <summary>
    /// Lets the parent's listeners recalculate without a value change, because
    /// AccessoryItemViewModel reacts to any property name.
    /// </summary>
    public void TriggerOnPropertyChanged()
    {
      OnPropertyChanged(nameof(TriggerOnPropertyChanged));
    }

    public bool ReadOnly
    {
      get { return parent.ReadOnly; }
    }


    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
