/*
 * Holds the selection for one air-flow controller product inside a DorvoliaNet filter: a product
 * name, a default armature value and count, an optional spring-return armature value and count,
 * and a spring-return flag. Each setter stores a value only when it differs from the current one
 * and then raises PropertyChanged with the property's name, so bound views update once per real
 * change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities;

public class DorvoliaNetAirFlowControllerFilter : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name. A call made outside a property
    /// without an argument passes null, which INotifyPropertyChanged listeners conventionally read
    /// as "all properties changed". The ?. skips the call when nothing is subscribed.
    /// </summary>
    public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Goes through the ProductName setter, but no handler can be attached yet, so the event
    /// reaches no one. Passing null matches the null field and returns early.
    /// </summary>
    public DorvoliaNetAirFlowControllerFilter(string productName)
    {
        ProductName = productName;
    }

    private string productName;

    public string ProductName
    {
        get
        {
            return productName;
        }
        set
        {
            if (productName == value) return;
            productName = value;
            OnPropertyChanged();
        }
    }

    private int defaultAramature;

    public int DefaultArmature
    {
        get
        {
            return defaultAramature;
        }
        set
        {
            if (defaultAramature == value) return;
            defaultAramature = value;
            OnPropertyChanged();
        }
    }

    private int defaultArmatureCount;

    public int DefaultArmatureCount
    {
        get
        {
            return defaultArmatureCount;
        }
        set
        {
            if (defaultArmatureCount == value) return;
            defaultArmatureCount = value;
            OnPropertyChanged();
        }
    }

    private int? springReturnArmature;

    public int? SpringReturnArmature
    {
        get
        {
            return springReturnArmature;
        }
        set
        {
            if (springReturnArmature == value) return;
            springReturnArmature = value;
            OnPropertyChanged();
        }
    }

    private int? springReturnArmatureCount;

    /// <summary>
    /// Nullable, so null stays distinct from 0; DorvoliaNetFilter.ResetAirFlowController zeroes
    /// this count only when it already has a value.
    /// </summary>
    public int? SpringReturnArmatureCount
    {
        get
        {
            return springReturnArmatureCount;
        }
        set
        {
            if (springReturnArmatureCount == value) return;
            springReturnArmatureCount = value;
            OnPropertyChanged();
        }
    }

    private bool hasSpringReturn;

    public bool HasSpringReturn
    {
        get
        {
            return hasSpringReturn;
        }
        set
        {
            if (hasSpringReturn == value) return;
            hasSpringReturn = value;
            OnPropertyChanged();
        }
    }

}
