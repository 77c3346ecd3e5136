using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Points to a project catalogue by id; the resolved catalogue is looked up in the shared
    /// project catalogues on every read.
    /// </summary>
    public class CatalogueReference : IdElement
    {
        private string _catalogueReferenceKey;
        public string CatalogueReferenceKey
        {
            get => _catalogueReferenceKey;
                                      set => SetProperty(ref _catalogueReferenceKey, value);
        }

        private Guid _catalogueReferenceId;
        public Guid CatalogueReferenceId
        {
            get => _catalogueReferenceId;
            set
            {
                if (SetProperty(ref _catalogueReferenceId, value))
                {
                    // Catalogue is derived from the id, so bindings to it must be told when the id
                    // changes.
                    OnPropertyChanged(nameof(Catalogue));
                }
            }
        }

        /// <summary>
        /// Returns null when no catalogue with this id exists, for example after the catalogues
        /// were copied with new ids.
        /// </summary>
        public Catalogue Catalogue => ProjectCatalogues?.FirstOrDefault(cr => cr.Id == CatalogueReferenceId);

        private ObservableCollection<Catalogue> _projectCatalogues;
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get => _projectCatalogues ?? (_projectCatalogues = new ObservableCollection<Catalogue>());

            internal set
            {
                if (SetProperty(ref _projectCatalogues, value, ProjectCatalogues_CollectionChanged))
                {
                    // An empty id never resolves to a catalogue, so no change notice is raised for
                    // it.
                    if (CatalogueReferenceId != default(Guid))
                    {
                        OnPropertyChanged(nameof(Catalogue));
                    }
                }
            }
        }

        private void ProjectCatalogues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (CatalogueReferenceId != default(Guid))
            {
                OnPropertyChanged(nameof(Catalogue));
            }
        }

        /// <summary>
        /// The rebuild flag defaults to true; callers that re-attach references themselves against
        /// the parent catalogues pass false.
        /// </summary>
        public CatalogueReference Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
        {
            var copiedCatalogueReference = new CatalogueReference
            {
                CatalogueReferenceId = CatalogueReferenceId,
                CatalogueReferenceKey = CatalogueReferenceKey
            };
            if (ProjectCatalogues.Any())
            {
                foreach (var projectCatalogue in ProjectCatalogues.Select(c => c.Copy(keepId)))
                {
                    copiedCatalogueReference.ProjectCatalogues.Add(projectCatalogue);
                }
            }

            if (keepId)
            {
                copiedCatalogueReference.Id = Id;
            }
            else if (rebuildCatalogueReferenceIds)
            {
                // Only the id is re-pointed here; the reference itself keeps its own freshly
                // generated id.
                copiedCatalogueReference.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
            }

            return copiedCatalogueReference;
        }

        internal void ReAttachCatalogueReferencesAfterCopy(List<Catalogue> originalCatalogues)
        {
            // In case there is no reference, there's nothing to do
            if (CatalogueReferenceId == default(Guid))
            {
                return;
            }
            // In the case that a catalogue is already set (the new copy contains the catalogue, e.g. when it is copied within a project),
            // there's nothing to do here again
            if (Catalogue != null)
            {
                return;
            }

            // Get the index of the original project catalogue that is referenced by the catalogue reference
            var indexOfReferencedCatalogue = originalCatalogues.FindIndex(c => c.Id == CatalogueReferenceId);
            // If the catalogue was found, we can assign the id of the corresponding catalogue of the current project
            // by using the index in the new (project) catalogues
            if (indexOfReferencedCatalogue >= 0 && ProjectCatalogues.Count >= indexOfReferencedCatalogue + 1)
            {
                CatalogueReferenceId = ProjectCatalogues[indexOfReferencedCatalogue].Id;
            }
        }
    }
}
