/*
 * Holds the air-outlet result list: an initially empty ObservableCollection shown with two
 * read-only columns. The SelectedItem setter lets the base class cancel a change and keeps
 * SelectedArrangement and the Asymmetric/Symmetric pair in step with the chosen instance.
 * SelectedObject is a separate, untyped selection that SelectFirstOrDefault fills in.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.XtraGrid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels {
  public class AirOutletListViewModel : BaseListEntityViewModel<AirOutletInstance> {
    private AirOutletFilter filter;
    private bool asymmetric;
    private AirOutletInstance selectedItem;
    private object selectedObject;

    public AirOutletListViewModel() {
      // Cleared, so this list exposes no refresh command.
      this.RefreshListEntryCommand = null;
    }

    /// <summary>
    /// OrderKey groups alphabetically. AirDirection has a fixed width of 250.
    /// </summary>
    protected override List<GridColumnModel> GetColumns() {
      return new List<GridColumnModel> {
        new GridColumnModel {
          Name = nameof(AirOutletInstance.OrderKey), DisplayName = nameof(AirOutletInstance.OrderKey),
          AllowEditing = DefaultBoolean.False,
          GroupInterval = ColumnGroupInterval.Alphabetical
        },
        new GridColumnModel {
          Name = nameof(AirOutletInstance.AirDirection), DisplayName = nameof(AirOutletInstance.AirDirection),
          AllowEditing = DefaultBoolean.False, Width = 250d, FixedWidth = true,
        }
      };
    }

    public AirOutletFilter Filter {
      get => filter;
      // No notification is raised for Filter itself, only for HasFilterDefinedRoom, which is
      // derived from it.
      set {
        this.filter = value;
        this.OnPropertyChanged(nameof(HasFilterDefinedRoom));
      }
    }

    /// <summary>
    /// A room counts as defined only when its volume is above 0.001. For example, volume 0 gives
    /// false. When Filter is set, EnvironmentInfo and Room are dereferenced without null checks.
    /// </summary>
    public bool HasFilterDefinedRoom => Filter != null && (Filter.EnvironmentInfo.Room.Volume > 0.001);

    protected override ObservableCollection<AirOutletInstance> GetItemsSource() {
      return new ObservableCollection<AirOutletInstance>();
    }

    public bool Asymmetric {
      get => this.asymmetric;
      set {
        if (this.asymmetric == value)
          return;
        this.asymmetric = value;
        this.OnPropertyChanged(nameof(Asymmetric));
        this.OnPropertyChanged(nameof(Symmetric));
      }
    }
    public bool Symmetric => !Asymmetric;

    public override AirOutletInstance SelectedItem {
      get => this.selectedItem;
      set {
        AirOutletInstance before = this.selectedItem;
        // Returns early only when both the item and its current arrangement are unchanged, so
        // reselecting the same item after its CurrentArrangement changed still goes through.
        if (before == value && this.SelectedArrangement == value?.CurrentArrangement)
          return;
        // A true result from the base hook cancels the change, and nothing is stored.
        if (OnCancelSelectedItemChanging(value))
          return;
        this.SelectedArrangement = value?.CurrentArrangement;
        this.selectedItem = value;
        // Asymmetric is updated only when the new item has arrangements. For example, arrangements
        // [symmetric, asymmetric] give true. An item with none, or a null selection, keeps the
        // previous value.
        if (this.selectedItem != null && this.selectedItem.Arrangements != null && this.selectedItem.Arrangements.Any())
          Asymmetric = this.selectedItem.Arrangements.Any(x => x.Asymmetric);
        OnSelectedItemChanged(before);
        this.OnPropertyChanged(nameof(SelectedItem));
      }
    }

    public object SelectedObject {
      get => this.selectedObject;
      set {
        this.selectedObject = value;
        this.OnPropertyChanged(nameof(SelectedObject));
      }
    }

    public virtual object SelectedArrangement { get; set; }

    /// <summary>
    /// Sets SelectedObject, not SelectedItem. A null predicate picks the first item, and a null
    /// ItemsSource yields null.
    /// </summary>
    public override void SelectFirstOrDefault(Func<AirOutletInstance, bool> predicate = null) {
      this.SelectedObject = this.ItemsSource?.FirstOrDefault(predicate ?? (e => true));
    }
  }
}
