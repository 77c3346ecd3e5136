/*
 * Wraps one project position as a node of the update selection tree. The constructor wraps every
 * child position recursively, so wrapping the root builds the whole tree at once. The display
 * properties read through to Position and raise no notifications of their own; ShouldUpdate, false
 * at first, is the per-node choice the user edits.
 */
using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public class ProjectUpdateItemViewModel : BaseViewModel
    {
        private ProjectPositionEntity position;
        private bool                  shouldUpdate;

        public ProjectUpdateItemViewModel(ProjectPositionEntity projectPositionEntity)
        {
            Position = projectPositionEntity;
            ChildItems = new ObservableCollection<ProjectUpdateItemViewModel>();
            // ChildPositions must be non-null; each child gets its own item, which in turn wraps
            // its own children.
            foreach (var childPosition in projectPositionEntity.ChildPositions)
            {
                ChildItems.Add(new ProjectUpdateItemViewModel(childPosition));
            }
        }

        public ObservableCollection<ProjectUpdateItemViewModel> ChildItems  { get; }

        /// <summary>
        /// Replacing Position later changes what the pass-through properties show but leaves
        /// ChildItems built from the original position.
        /// </summary>
        public ProjectPositionEntity                            Position
        {
            get => position;
            set
            {
                if (position == value)
                {
                    return;
                }

                position = value;
                OnPropertyChanged();
            }
        }

        public string                 PositionNr                  => Position.PositionNr;
        public ProjectProductPositionType ProjectProductPositionType
        {
            get => Position.ProjectProductPositionType;
        }
        public string                 Caption                     => Position.Caption;
        public int                    Count                       => Position.Count;
        public string                 Description                 => Position.Description;
        public string                 ProductName                 => Position.ProductName;
        /// <summary>
        /// PositionImageSelector reads this to replace the node's icon with a warning when it is
        /// not None.
        /// </summary>
        public PositionUpdateType     PositionUpdateType          => Position.PositionUpdateType;

        public bool ShouldUpdate
        {
            get => shouldUpdate;
            set
            {
                if (shouldUpdate == value)
                {
                    return;
                }
                shouldUpdate = value;
                OnPropertyChanged();
            }
        }
    }
}
