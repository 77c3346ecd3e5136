/*
 * Carries the accessory item view model that the accessory collection removed.
 */
namespace Dorvolia.Wpf.Dimensioning.ViewModels;

public class AccessoryRemovedEventArgs : EventArgs
{
    public AccessoryRemovedEventArgs(AccessoryItemViewModel accessory)
    {
        Accessory = accessory;
    }

    public AccessoryItemViewModel Accessory { get; }
}
