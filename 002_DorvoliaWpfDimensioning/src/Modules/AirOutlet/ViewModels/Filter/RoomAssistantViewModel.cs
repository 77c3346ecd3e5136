/*
 * Holds the room and air outlet arrangement edited in a dialog, along with the unit converter and
 * format provider used to show their values. Room and Arrangement raise a change notification only
 * when a different reference is assigned.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class RoomAssistantViewModel : BaseViewModel {
    Room room;
    AirOutletArrangement arrangement;

    ICurrentWindowService CurrentWindowService => GetService<ICurrentWindowService>();
    public IUniversalUnitConverter UniversalUnitConverter { get; }

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    /// <summary>
    /// Starts as Cancel and stays so until something sets another result.
    /// </summary>
    public MessageResult DialogResult {
        get; set;
    } = MessageResult.Cancel;

    public RoomAssistantViewModel(IUniversalUnitConverter universalConverter) {
        this.UniversalUnitConverter = universalConverter;
        // The dialog's data starts out editable.
        this.ReadOnly = false;
    }

    public Room Room {
        get => room;
        set {
            if (room == value) return;
            room = value;
            OnPropertyChanged(nameof(Room));
        }
    }

    public AirOutletArrangement Arrangement {
        get => arrangement;
        set {
            if (arrangement == value) return;
            arrangement = value;
            OnPropertyChanged(nameof(Arrangement));
        }
    }
}
