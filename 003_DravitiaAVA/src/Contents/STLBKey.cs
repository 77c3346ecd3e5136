using System;
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// One key of an STLB reference: the identifiers of an article (Art) and its kind (Ausprägung).
    /// </summary>
    public class STLBKey : IdElement
    {
        private int _artIdentifier;
        public int ArtIdentifier
        {
            get => _artIdentifier;
            set => SetProperty(ref _artIdentifier, value);
        }

        private int? _artIndex;
        public int? ArtIndex
        {
            get => _artIndex;
            set => SetProperty(ref _artIndex, value);
        }

        private int? _kindIdentifier;
        public int? KindIdentifier
        {
            get => _kindIdentifier;
            set => SetProperty(ref _kindIdentifier, value);
        }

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
        /// The id of the <see cref="STLBReference"/> this key belongs to, where one is recorded.
        /// </summary>
        public Guid? ParentReference
        {
            get => _parentReference;
            set => SetProperty(ref _parentReference, value);
        }
    }
}
