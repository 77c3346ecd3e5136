/*
 * Stores one STLB-Bau reference as bindable properties, each raising PropertyChanged only when its
 * value changes, with the Id inherited from IdElement and new for each instance. Keys is a
 * get-only collection created with the object, so keys are added and removed in place and handlers
 * on the collection stay attached. Each STLBKey can record this reference's id in its own
 * ParentReference, and this reference can record the id of the element holding it.
 */
using System;
using System.Collections.ObjectModel;
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// Reference of a description to the standard service catalogue STLB-Bau: the catalogue, its
    /// version and the keys of the chosen texts.
    /// </summary>
    public class STLBReference : IdElement
    {
        private DateTime? _versionDate;
        public DateTime? VersionDate
        {
            get => _versionDate;
            set => SetProperty(ref _versionDate, value);
        }

        private string _catalogueName;
        public string CatalogueName
        {
            get => _catalogueName;
            set => SetProperty(ref _catalogueName, value);
        }

        private string _group;
        public string Group
        {
            get => _group;
            set => SetProperty(ref _group, value);
        }

        private string _costGroup;
        public string CostGroup
        {
            get => _costGroup;
            set => SetProperty(ref _costGroup, value);
        }

        private string _serviceArea;
        public string ServiceArea
        {
            get => _serviceArea;
            set => SetProperty(ref _serviceArea, value);
        }

        /// <summary>
        /// Adding a key here does not set the key's ParentReference; that id has to be assigned
        /// separately.
        /// </summary>
        public ObservableCollection<STLBKey> Keys { get; } = new ObservableCollection<STLBKey>();

        /// <summary>
        /// Null when no creation time is recorded; nothing in this class sets it, UpdatedAt or the
        /// matching author fields automatically.
        /// </summary>
        private DateTime? _createdAt;
        public DateTime? CreatedAt
        {
            get => _createdAt;
            set => SetProperty(ref _createdAt, value);
        }

        private string _createdFrom;
        public string CreatedFrom
        {
            get => _createdFrom;
            set => SetProperty(ref _createdFrom, value);
        }

        private DateTime? _updatedAt;
        public DateTime? UpdatedAt
        {
            get => _updatedAt;
            set => SetProperty(ref _updatedAt, value);
        }

        private string _updatedFrom;
        public string UpdatedFrom
        {
            get => _updatedFrom;
            set => SetProperty(ref _updatedFrom, value);
        }

        private Guid? _parentReference;
        /// <summary>
        /// The id of the element whose description holds this reference, where one is recorded.
        /// </summary>
        public Guid? ParentReference
        {
            get => _parentReference;
            set => SetProperty(ref _parentReference, value);
        }
    }
}
