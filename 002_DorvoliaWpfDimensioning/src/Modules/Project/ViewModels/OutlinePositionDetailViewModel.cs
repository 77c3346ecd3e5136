/*
 * Keeps the child positions of the selected project position renumbered when its position number
 * changes. On each selection change it unsubscribes from the previous entity's PropertyChanged and
 * subscribes to the new one, and it unsubscribes when the view closes. A "PositionNr" change
 * passes the entity's ChildPositions to the injected number provider.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.Project;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;

public class OutlinePositionDetailViewModel : BaseDetailEntityViewModel<ProjectPositionEntity>
{
    private readonly IProjectPositionNumberProvider projectPositionNumberProvider;

    public OutlinePositionDetailViewModel(IProjectPositionNumberProvider projectPositionNumberProvider)
        => this.projectPositionNumberProvider = projectPositionNumberProvider;

    public override Dorvolia.Literals.ViewModes ViewMode
    {
        get => base.ViewMode;
        set => base.ViewMode = value;
    }

    public override void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);

        if (SelectedItem != null)
        {
            // Without this, the entity's event keeps a reference to this view model and could
            // still trigger renumbering after closing.
            SelectedItem.PropertyChanged -= SelectedItemOnPropertyChanged;
        }
    }

    protected override void OnSelectedItemChanged(ProjectPositionEntity oldValue)
    {
        if (oldValue != null)
        {
            // oldValue is null when nothing was selected before.
            oldValue.PropertyChanged -= SelectedItemOnPropertyChanged;
        }

        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged += SelectedItemOnPropertyChanged;
        }

        base.OnSelectedItemChanged(oldValue);
    }

    private void SelectedItemOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "PositionNr")
        {
            // SelectedItem equals sender here, because the handler is only attached to the current
            // selection.
            projectPositionNumberProvider.RenumberPositions(SelectedItem.ChildPositions);
        }
    }
}
