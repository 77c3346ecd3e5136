/*
 * Drives the dialog in which the user picks the positions to update. Assigning Project rebuilds
 * the tree from its root position, which discards earlier choices. UpdateCommand walks the tree,
 * maps every position to its ShouldUpdate flag and passes that map together with the project to
 * ProjectUpdater. ProjectUpdater has to be set before the command runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Update.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public class ProjectUpdateViewModel : BaseViewModel
    {
        private IProjectUpdater                               projectUpdater;
        private ProjectEntity                                 project;
        private ObservableCollection<ProjectUpdateItemViewModel> itemsSource;


        public ProjectUpdateViewModel()
        {
            UpdateCommand = new UiDelegateCommandBase(Update);
        }

        public ObservableCollection<ProjectUpdateItemViewModel> ItemsSource
        {
            get => itemsSource;
            set
            {
                if (itemsSource == value)
                {
                    return;
                }
                itemsSource = value;
                OnPropertyChanged();
            }
        }

        public ProjectEntity Project
        {
            get => project;
            set
            {
                if (project == value)
                {
                    return;
                }
                project =  value;
                OnPropertyChanged();
                // The project's RootPosition must be non-null; it becomes the single top item of
                // the tree.
                ItemsSource = new ObservableCollection<ProjectUpdateItemViewModel>{new ProjectUpdateItemViewModel(Project.RootPosition)};
            }
        }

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
            }
        }

        public IUiDelegateCommand UpdateCommand { get; }

        /// <summary>
        /// Every position in the tree ends up in the map, unchecked ones with false, so the updater
        /// receives an entry for each.
        /// </summary>
        private void Update()
        {
            var productsToUpdate = new Dictionary<ProjectPositionEntity, bool>();
            foreach (var item in ItemsSource)
            {
                AddToProductToUpdate(productsToUpdate, item);
            }
            projectUpdater.UpdateProject(Project, productsToUpdate);
        }

        /// <summary>
        /// Walks depth-first and adds children before their parent. A position already in the map
        /// keeps its first flag: if the same entity sat under two nodes, the node reached first in
        /// this order decides.
        /// </summary>
        private void AddToProductToUpdate(Dictionary<ProjectPositionEntity, bool> productsToUpdate,
                                          ProjectUpdateItemViewModel viewModel)
        {
            foreach (var child in viewModel.ChildItems)
            {
                AddToProductToUpdate(productsToUpdate, child);
            }
            if (!productsToUpdate.ContainsKey(viewModel.Position))
            {
                productsToUpdate.Add(viewModel.Position,viewModel.ShouldUpdate);
            }
        }
    }
}
