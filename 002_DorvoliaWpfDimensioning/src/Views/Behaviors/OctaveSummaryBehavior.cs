/*
 * Connects OnCustomSummary to the associated DevExpress grid's CustomSummary event while the
 * behavior is attached, and disconnects it before detaching. While attached, the grid's custom
 * summary values come from that handler.
 */
using DevExpress.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;
using System.Windows;

namespace Dorvolia.Wpf.Dimensioning.Views.Behaviors;

  public partial class OctaveSummaryBehavior : Behavior<GridControl>
  {
    private GridControl AssociatedGridControl => this.AssociatedObject;

    protected override void OnAttached()
    {
      base.OnAttached();

      AssociatedGridControl.CustomSummary += OnCustomSummary;
    }

    protected override void OnDetaching()
    {
      AssociatedGridControl.CustomSummary -= OnCustomSummary;

      base.OnDetaching();
    }
  }
