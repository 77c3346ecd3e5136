/*
 * Represents a sound source with an Id, a name, a sound-pressure string, a fan type and optional
 * volume flow, total pressure increase and rotation frequency. It implements IDetailEntity
 * alongside INotifyPropertyChanged. Every setter stores a value only when it differs from the
 * current one and then raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Data.EFCore.Contracts;
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities;

public class SoundSource : IDetailEntity, INotifyPropertyChanged
{
    private long id;

    public long Id
    {
        get
        {
            return id;
        }
        set
        {
            if (value == id) return;
            id = value;
            OnPropertyChanged();
        }
    }
    private string name;

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            if (value == name) return;
            name = value;
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// Kept as one string. This class neither parses nor validates its contents, so any format
    /// rules live with the code that reads it.
    /// </summary>
    private string soundPressures;

    public string SoundPressures
    {
        get
        {
            return soundPressures;
        }
        set
        {
            if (value == soundPressures) return;
            soundPressures = value;
            OnPropertyChanged();
        }
    }


    private FanType fanType;

    public FanType FanType
    {
        get
        {
            return fanType;
        }
        set
        {
            if (value == fanType) return;
            fanType = value;
            OnPropertyChanged();
        }
    }

    private int? volumeFlow;

    public int? VolumeFlow
    {
        get
        {
            return volumeFlow;
        }
        set
        {
            // Lifted nullable comparison: null == null is true, so clearing an already empty value
            // raises nothing, while changing 0 to null counts as a change.
            if (value == volumeFlow) return;
            volumeFlow = value;
            OnPropertyChanged();
        }
    }

    private int? totalPressureIncrease;

    public int? TotalPressureIncrease
    {
        get
        {
            return totalPressureIncrease;
        }
        set
        {
            if (value == totalPressureIncrease) return;
            totalPressureIncrease = value;
            OnPropertyChanged();
        }
    }

    private int? rotationFrequency;

    public int? RotationFrequency
    {
        get
        {
            return rotationFrequency;
        }
        set
        {
            if (value == rotationFrequency) return;
            rotationFrequency = value;
            OnPropertyChanged();
        }
    }


    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Virtual so a derived class can extend the notification. CallerMemberName supplies the
    /// property name when called from a setter, and ?. skips the call when no handler is attached.
    /// </summary>
    public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

}
