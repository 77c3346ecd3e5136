using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dravitia.AVA
{
    /// <summary>
    /// Base of every model object: raises <see cref="PropertyChanged"/> when a value changes and
    /// moves collection or property change handlers from an old value to a new one.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises <see cref="PropertyChanged"/>; returns false when the value is
        /// equal to the stored one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// As <see cref="SetProperty{T}(ref T, T, string)"/>; the handler is removed from the old
        /// collection and attached to the new one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, NotifyCollectionChangedEventHandler collectionChangedHandler, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            if (storage is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= collectionChangedHandler;
            }
            storage = value;
            if (value is INotifyCollectionChanged newCollection)
            {
                newCollection.CollectionChanged += collectionChangedHandler;
            }
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// As <see cref="SetProperty{T}(ref T, T, string)"/>; the handler is removed from the old
        /// value and attached to the new one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, PropertyChangedEventHandler propertyChangedHandler, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            if (storage is INotifyPropertyChanged oldValue)
            {
                oldValue.PropertyChanged -= propertyChangedHandler;
            }
            storage = value;
            if (value is INotifyPropertyChanged newValue)
            {
                newValue.PropertyChanged += propertyChangedHandler;
            }
            OnPropertyChanged(propertyName);
            return true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Detaches the handlers the object has attached to others.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        public void Dispose()
        {
            OnDispose();
            GC.SuppressFinalize(this);
        }
    }
}
