/*
 * Manages the connection type criterion (property id 8) of a silencer filter. It exposes the type
 * as a pair of inflow and outflow choices. The list of valid connection types comes from the
 * shared property provider. A type's position in that list encodes the two sides: bit 1 means
 * inflow is free and bit 2 means outflow is free. When the filter's ConnectionTypeKey changes, the
 * matching type is written to every product instance, the provider reinitialises the properties
 * that depend on id 8, and the bindings for ConnectionType, Inflow and Outflow are notified.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.DataClasses;
using Dorvolia.Wpf.Dimensioning.Presentation;
using WiParts.Contracts;
using IValue = WiParts.Contracts.IValue;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterInstallationSituationViewModel : BaseFilterViewModel, IFilterPartViewModel<SilencerInstance>, INotifyPropertyChanged
{
    public FilterInstallationSituationViewModel()
    {
        ResponsibleForProperties = new int[] { 8 };
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(SilencerFilter.ConnectionTypeKey))
        {
            OnConnectionTypeKeyChanged();
        }
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (SilencerFilter == null)
            return;
        switch (idProperty)
        {
            case 0:
                break;
            case 8:
                // Picks a new key when forced, when none is set, or when the stored key is missing
                // from the current list (this includes having no list). The provider's default key
                // is tried first, then the first entry's value.
                if(overrideExistingValue || string.IsNullOrEmpty(SilencerFilter.ConnectionTypeKey) || ConnectionTypeDataSource?.FirstOrDefault(v=>v.Value == SilencerFilter.ConnectionTypeKey) is null)
                    SilencerFilter.ConnectionTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ?? ConnectionTypeDataSource?.FirstOrDefault()?.Value;
                break;
        }
    }

    public override void InitPropertyDataSource(int id)
    {
            switch (id)
            {
                case 8:
                    var connectionTypes = SharedPropertyProvider.GetValidValues<string>(id);
                    ConnectionTypeDataSource = connectionTypes;
                    break;
            }
    }

    private IValue<string>[] connectionTypeDataSource;
    public IValue<string>[] ConnectionTypeDataSource
    {
        get { return connectionTypeDataSource; }
        set
        {
            // Skips the update when nothing changed. Otherwise it also announces ConnectionType,
            // because that value is looked up in this list.
            if ((connectionTypeDataSource == null && value == null) ||
                      connectionTypeDataSource is not null && value is not null &&
                      connectionTypeDataSource?.SequenceEqual(value) == true)
                return;
            connectionTypeDataSource = value;
            OnPropertyChanged(nameof(ConnectionTypeDataSource));
            OnPropertyChanged(nameof(ConnectionType));
        }
    }

    private void OnConnectionTypeKeyChanged()
    {
        // Each product instance gets the list entry whose value matches the new key, or null when
        // there is no match.
        foreach (SilencerInstance silencerMountingSituation in SharedPropertyProvider.ProductInstances)
        {
            silencerMountingSituation.ConnectionType = ConnectionTypeDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.ConnectionTypeKey);
        }
        // Dependent properties are reinitialised after the instances are updated, so they are
        // rebuilt against the new connection type.
        SharedPropertyProvider.InitDependentProperties(8);
        OnPropertyChanged(nameof(ConnectionType));
        OnPropertyChanged(nameof(Inflow));
        OnPropertyChanged(nameof(Outflow));
    }
    /// <summary>
    /// Returns the position of the current type in the list. A missing type counts as 0, meaning
    /// both sides are conduit. An unmatched type gives -1, which has every bit set, so it reads as
    /// free on both sides.
    /// </summary>
    private int GetConnectionTypeIndex()
    {
        if (ConnectionType == null)
            return 0;
        for (int i = 0; i < ConnectionTypeDataSource.Length; i++)
        {
            if (ConnectionTypeDataSource[i].Equals(ConnectionType))
                return i;
        }
        return -1;
    }

    public StreamIn Inflow
    {
        // Bit 1 of the index selects the inflow side; indexes 1 and 3 mean free inflow.
        get => (GetConnectionTypeIndex() & 1) == 1 ? StreamIn.Free : StreamIn.Conduit;
        set
        {
            if (Inflow == value)
                return;
            OnStreamInOutChanged(value, Outflow);
            OnPropertyChanged(nameof(Inflow));
        }
    }

    public StreamOut Outflow
    {
        // Bit 2 of the index selects the outflow side; indexes 2 and 3 mean free outflow.
        get => (GetConnectionTypeIndex() & 2) == 2 ? StreamOut.Free : StreamOut.Conduit;
        set
        {
            if (Outflow == value)
                return;
            OnStreamInOutChanged(Inflow, value);
            OnPropertyChanged(nameof(Outflow));
        }
    }

    public void OnStreamInOutChanged(StreamIn inSide, StreamOut outSide)
    {
        // Builds the list index from both sides; for example, free inflow with conduit outflow
        // gives 1 + 0 = 1, and entry 1's value becomes the key. A list that is too short, or
        // missing, sets the key to null.
        int idx = (inSide == StreamIn.Free ? 1 : 0) + (outSide == StreamOut.Free ? 2 : 0);
        SilencerFilter.ConnectionTypeKey = ConnectionTypeDataSource == null || ConnectionTypeDataSource.Length <= idx
            ? null
            : ConnectionTypeDataSource[idx].Value;
    }

    public IValue ConnectionType => ConnectionTypeDataSource?.FirstOrDefault(v => v.Value == SilencerFilter.ConnectionTypeKey);
}
