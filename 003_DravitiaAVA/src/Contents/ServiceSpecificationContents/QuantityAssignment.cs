using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Can be used to document quantities for a single position.
    /// </summary>
    public class QuantityAssignment : IdElement, ICatalogueLinkingElement
    {

        #region Content

        private decimal _quantity;

        /// <summary>
        /// Denotes the total quantity for this assignment, e.g. the number of windows to
        /// be used for a position
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                SetProperty(ref _quantity, value);
            }
        }
        #endregion

        #region Project Catalogues

        private ObservableCollection<Catalogue> _projectCatalogues;
        /// <summary>
        /// <see cref="Catalogue"/> entires of the project catalogue that are available for the
        /// current position
        /// </summary>
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get
            {
                // Assigned to the field directly, so no propagation happens on lazy creation; the
                // references are empty at that point anyway.
                return _projectCatalogues ?? (_projectCatalogues = new ObservableCollection<Catalogue>());
            }
            internal set
            {
                if (SetProperty(ref _projectCatalogues, value))
                {
                    PropagateProjectCatalogues();
                }
            }
        }


        private ObservableCollection<CatalogueReference> _catalogueReferences;
        /// <summary>
        /// <see cref="CatalogueReference"/>s that are referencing
        /// entries of the <see cref="Position.ProjectCatalogues"/>
        /// </summary>
        public ObservableCollection<CatalogueReference> CatalogueReferences
        {
            get
            {
                // Created through the setter so the collection handler gets attached, which pushes
                // the catalogues to every new reference.
                return _catalogueReferences ?? (CatalogueReferences = new ObservableCollection<CatalogueReference>());
            }
            private set
            {
                SetProperty(ref _catalogueReferences, value, CatalogueReferences_CollectionChanged);
            }
        }

        #region Internals

        private void CatalogueReferences_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PropagateProjectCatalogues();
        }

        private void PropagateProjectCatalogues()
        {
            foreach (var cr in CatalogueReferences)
            {
                // Reference comparison avoids reassigning, and so firing events, when the
                // reference already shares this collection.
                if (ProjectCatalogues != cr.ProjectCatalogues)
                {
                    cr.ProjectCatalogues = ProjectCatalogues;
                }
            }
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Copies the values of this quanitity assignment into a new one
        /// </summary>
        /// <param name="keepId">
        /// if true, the current <see cref="Id"/> value will be stored in the
        /// new instance, otherwise a new GUID will be generated</param>
        public QuantityAssignment Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
        {
            var newInstance = new QuantityAssignment
            {
                Quantity = Quantity
            };
            // The getter never returns null, so the catalogues are always copied.
            if (ProjectCatalogues != null)
            {
                newInstance.ProjectCatalogues = new ObservableCollection<Catalogue>(ProjectCatalogues.Select(cr => cr.Copy(keepId)).ToList());
            }
            if (CatalogueReferences.Any())
            {
                // References are copied without rebuilding, because they are reattached once below
                // against the catalogues.
                foreach (var catalogueReference in CatalogueReferences.Select(cr => cr.Copy(keepId, false)))
                {
                    newInstance.CatalogueReferences.Add(catalogueReference);
                }
            }
            if (keepId)
            {
                newInstance.Id = Id;
            }
            else if (rebuildCatalogueReferenceIds && ProjectCatalogues?.Any() == true)
            {
                foreach (var catalogueReference in newInstance.CatalogueReferences)
                {
                    catalogueReference.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
                }
            }
            return newInstance;
        }
    }
}
