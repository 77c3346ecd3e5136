/*
 * Extends INotifyPropertyChanged with a second event that reports filter changes by numeric
 * property id and name.
 */
using System;
using System.ComponentModel;

namespace Dorvolia.Dimensioning.Entities
{
    public interface INotifyFilterPropertyChanged : INotifyPropertyChanged
    {
        event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged;

        void OnFilterPropertyChanged(int propertyId, string propertyName);
    }
}
