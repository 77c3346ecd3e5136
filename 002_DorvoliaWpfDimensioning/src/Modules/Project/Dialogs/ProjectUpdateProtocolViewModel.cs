/*
 * Turns the updater's protocol into rows, one item per position in the protocol's entries, each
 * carrying a copy of that position's messages. The rows are rebuilt only when a different
 * ProjectUpdater is assigned, so messages recorded afterwards do not appear until another updater
 * is set.
 */
using System.Collections.ObjectModel;
using Dorvolia.Logic.Update.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public class ProjectUpdateProtocolViewModel : BaseViewModel
    {
        public ObservableCollection<ProjectUpdateProcotolItemViewModel> ItemsSource { get; private set; }

        private IProjectUpdater projectUpdater;

        public IProjectUpdater ProjectUpdater
        {
            get => projectUpdater;
            set
            {
                if (projectUpdater == value)
                {
                    return;
                }

                projectUpdater = value;
                OnPropertyChanged();
                // The assigned updater must be non-null and already hold its protocol, since the
                // rebuild reads it immediately.
                RefreshItemsSource();
            }
        }

        private void RefreshItemsSource()
        {
            // A new collection is assigned and a change notification is raised once it is filled.
            ItemsSource = new ObservableCollection<ProjectUpdateProcotolItemViewModel>();
            foreach (var pair in ProjectUpdater.ProjectUpdateProtocol.Entries)
            {
                ProjectUpdateProcotolItemViewModel item = new ProjectUpdateProcotolItemViewModel(pair.Key);
                // Replaces the item's empty starting list with a copy of the messages.
                item.Entries = new ObservableCollection<string>(pair.Value);
                ItemsSource.Add(item);
            }

            OnPropertyChanged(nameof(ItemsSource));
        }
    }
}
