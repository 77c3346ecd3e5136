/*
 * Lets a component expose and receive its accessory view model collection.
 */
using Dorvolia.Wpf.Dimensioning.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public interface IAccessoryViewModelCollectionContainer
    {
        AccessoryViewModelCollection AccessoryViewModelCollection { get; set; }
    }
}
