/*
 * Pairs a project position with the protocol messages recorded for it, as one row of the update
 * protocol list; the constructor starts with an empty Entries collection.
 */
using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public class ProjectUpdateProcotolItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Has no change notification, so it has to be replaced before the row is bound, as
        /// ProjectUpdateProtocolViewModel does.
        /// </summary>
        public ObservableCollection<string> Entries { get; set; }

        private ProjectPositionEntity position;

        public ProjectUpdateProcotolItemViewModel(ProjectPositionEntity projectPositionEntity)
        {
            Position = projectPositionEntity;
            Entries  = new ObservableCollection<string>();
        }

        public ProjectPositionEntity Position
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

        public string PositionNr  => Position.PositionNr;
        public string ProductName => Position.ProductName;
    }
}
