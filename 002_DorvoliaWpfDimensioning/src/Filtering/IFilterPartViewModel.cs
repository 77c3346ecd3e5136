/*
 * Contract for one part of a filter view model. It initializes default values and data sources per
 * property id, reports changes through FilterPropertyChanged, lists the property ids it handles,
 * and maps each id to a predicate that tests a result item against a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorvolia.Dimensioning.Entities;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Filtering
{
    public interface IFilterPartViewModel<TResultItem> : INotifyPropertyChanged
    {
        event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged;

        void InitDefaultValues(bool overrideExistingValue);
        void InitDefaultValues(int idProperty, bool overrideExistingValue);
        void InitPropertyDataSource(int idProperty);
        int[] ResponsibleForProperties { get; }
        Dictionary<int, Func<TResultItem, IValue, bool>> FilterPropertyValueRestrictions { get; }
    }
}
