/*
 * Event data that pairs an accessory instance before and after a change. AccessoryItemViewModel
 * sends it through the default messenger whenever it refreshes its derived values.
 */
using System;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

  public class AccessoryChangedEventArgs : EventArgs
  {
    public AccessoryChangedEventArgs(AccessoryInstance oldValue, AccessoryInstance newValue)
    {
      OldValue = oldValue;
      NewValue = newValue;
    }

    public AccessoryInstance OldValue { get; }
    public AccessoryInstance NewValue { get; }
  }
