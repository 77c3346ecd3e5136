/*
 * Event arguments that carry one accessory item view model to the handlers.
 */
using System;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

  public class AccessoryAddedEventArgs : EventArgs
  {
    public AccessoryAddedEventArgs(AccessoryItemViewModel accessory)
    {
      Accessory = accessory;
    }

    public AccessoryItemViewModel Accessory { get; }
  }
