using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Internal;
using Dravitia.TextConverter.Html;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// A number of service specification subgroups ( = positions) comprises a
    /// <see cref="ServiceSpecificationGroup"/>.
    /// </summary>
    public class ServiceSpecificationGroup : ElementContainerBase, INumberedElement, ICatalogueLinkingElement, IAlternativeToCapableElement
    {
        private ComissionStatus _comissionStatus;
        private string _gaebXmlId;
        private ItemNumber _itemNumber;
        private string _label;
        private bool _isLot;
        private Guid? _alternativeTo;
        private OenormProperties _oenormProperties;
        public AddendumStatus? AddendumStatus
        {
            get => _addendumStatus;
            set => SetProperty(ref _addendumStatus, value);
        }

        public string AddendumNumber
        {
            get => _addendumNumber;
            set => SetProperty(ref _addendumNumber, value);
        }

        /// <summary>
        /// Negative values are ignored silently, so the level stays at its previous value instead
        /// of throwing.
        /// </summary>
        public int HierarchyLevel
        {
            get => _hierarchyLevel;
            set
            {
                if (value < 0)
                {
                    return;
                }
                // Children are only updated when the level actually changes. The item number below
                // is synced on every valid assignment, even when the value is the same.
                if (SetProperty(ref _hierarchyLevel, value))
                {
                    PropagateHierarchyLevel();
                }

                // Reading ItemNumber here creates an empty item number if none is set yet. That
                // item number then carries the group's level.
                ItemNumber.HierarchyLevel = _hierarchyLevel;
            }
        }
        private int _hierarchyLevel;
        private string _addendumNumber;
        private AddendumStatus? _addendumStatus;
        private int? _alternativeIdentifier;
        private int? _alternativeGroupIdentifier;

        public ServiceSpecificationGroup()
        {
            // Keeps the item number's schema aligned with the project schema whenever the project
            // schema changes. Without this, an existing item number would keep a stale schema.
            PropertyChanged += (s, e) =>
            {
                if(e.PropertyName == nameof(ProjectItemNumberSchema))
                {
                    var itemNumber = ItemNumber;
                    // A local copy is used for the null check, but the assignment goes through the
                    // property, which never returns null.
                    if(itemNumber != null
                        && itemNumber.ItemNumberSchema != ProjectItemNumberSchema)
                    {
                        ItemNumber.ItemNumberSchema = ProjectItemNumberSchema;
                    }
                }
            };
        }

        /// <summary>
        /// Gets or sets the html text
        /// </summary>
        public string ShortText
        {
            get => _label;
            set => SetProperty(ref _label, value);
        }

        /// <summary>
        /// Indicates if this is a lot.
        /// </summary>
        public bool IsLot
        {
            get => _isLot;
            private set => SetProperty(ref _isLot, value);
        }

        /// <inheritdoc />
        public ComissionStatus ComissionStatus
        {
            get => _comissionStatus;
            set => SetProperty(ref _comissionStatus, value);
        }


        ///<summary>
        /// Gax-XML Import/Export: NameApplEntw146 User-defined attribute
        ///</summary>
        public string GaebXmlId
        {
            get => _gaebXmlId;
            set => SetProperty(ref _gaebXmlId, value);
        }

        /// <summary>
        /// Creates (Deep)Copy of the element
        /// </summary>
        /// <param name="keepId">When true, Id of copy is unchanged, otherwise new Guid is being generated</param>
        /// <param name="rebuildCatalogueReferenceIds">When true and <paramref name="keepId"/> is false, catalogue references are reset to point to the catalogue entry</param>
        /// <returns></returns>
        public IElement Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
            => this.CopyServiceSpecificationGroup(keepId, rebuildCatalogueReferenceIds, new HashSet<IElement>());

        /// <summary>
        /// Gets or sets the ordinal number of this group.
        /// Cannot be null, a new item will be generated. To prevent that, initialize this one first
        /// </summary>
        public ItemNumber ItemNumber
        {
            // The getter never returns null. It lazily assigns a new ItemNumber through the
            // setter, so lot status, attachment and schema propagation also apply to the generated
            // instance.
            get => _itemNumber ?? (ItemNumber = new ItemNumber());
            set
            {
                // The handler is passed to SetProperty so it follows the current ItemNumber. IsLot
                // and the hierarchy level are kept in sync with later changes inside the item
                // number.
                if (SetProperty(ref _itemNumber, value, ItemNumber_PropertyChanged))
                {
                    // IsLot mirrors the item number. A null item number counts as not a lot.
                    IsLot = ItemNumber?.IsLot ?? false;
                    if(_itemNumber != null)
                    {
                        // A group's item number is marked as not belonging to a position.
                        _itemNumber.IsAttachedToPosition = false;
                    }
                    // Propagate the project's item number schema to the new item number.
                    // The item number is always the same within the project
                    if(value != null
                        && value.ItemNumberSchema != ProjectItemNumberSchema)
                    {
                        value.ItemNumberSchema = ProjectItemNumberSchema;
                    }
                }
            }
        }

        /// <summary>
        /// The element this element offers an alternative to
        /// </summary>
        public Guid? AlternativeTo
        {
            get => _alternativeTo;
            set => SetProperty(ref _alternativeTo, value);
        }

        public int? AlternativeIdentifier
        {
            get => _alternativeIdentifier;
            set => SetProperty(ref _alternativeIdentifier, value);
        }

        public int? AlternativeGroupIdentifier
        {
            get => _alternativeGroupIdentifier;
            set => SetProperty(ref _alternativeGroupIdentifier, value);
        }

        public OenormProperties OenormProperties
        {
            get => _oenormProperties;
            set => SetProperty(ref _oenormProperties, value);
        }

        /// <summary>
        /// IsLot changes on the item number are the only way IsLot is updated after assignment,
        /// because its setter is private.
        /// </summary>
        private void ItemNumber_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ItemNumber.IsLot))
            {
                IsLot = ItemNumber.IsLot;
            }

            if(e.PropertyName == nameof(HierarchyLevel))
            {
                ItemNumber.HierarchyLevel = HierarchyLevel;
            }
        }

        /// <summary>
        /// Through the non-null getter, calling ToString on a group without an item number creates
        /// one as a side effect.
        /// </summary>
        public override string ToString()
        {
            return ItemNumber?.ToString() ?? string.Empty;
        }
    }
}
