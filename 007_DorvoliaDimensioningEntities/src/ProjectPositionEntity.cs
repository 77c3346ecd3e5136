/*
 * Represents one node in a project's position tree: numbering, type, caption, product and search
 * data, with links to the owning project and to parent and child positions. Setting Project
 * registers this position in the project's Positions and, when it turns out to be the project's
 * root, reconciles the two captions. Setting ParentPosition keeps the parent's ChildPositions and
 * this ParentPositionId consistent, removing the position from its old parent first. The
 * ChildPositions setter rebuilds the children through that same parent link, so both sides of the
 * tree stay in step. Other setters return early on unchanged values and raise PropertyChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorvolia.Data.EFCore.Contracts;
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProjectPositionEntity : IDetailEntity, IEntityWithId, INotifyPropertyChanged, IEntityWithGuid
    {
        /// <summary>
        /// Starts at -1 rather than the long default 0, so a fresh position reports -1 until a
        /// project id is assigned.
        /// </summary>
        private long projectId = -1;
        private ProjectEntity project;
        private long? parentPositionId;
        private string positionNr;
        private ProjectPositionType positionType;
        private ProjectProductPositionType projectProductPositionType;
        private string caption;
        private string description;
        private string typeName;
        private string properties;
        private int vdiPage;
        private string productKey;
        private string productName;
        private string tgaNr;
        private string orderNr;
        private int count;
        private string aksKey;
        private string remark;
        private string place;
        private ModuleContext searchModuleContext;
        private string searchParametersJson;
        private ProjectPositionEntity parentPosition;
        /// <summary>
        /// The child collection is never replaced; its setter clears and refills this instance.
        /// </summary>
        private readonly ObservableCollection<ProjectPositionEntity> childPositions = new ObservableCollection<ProjectPositionEntity>();
        private PositionUpdateType positionUpdateType;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would supply the caller's name, but the setters in this class pass
        /// nameof explicitly.
        /// </summary>
        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public long Id { get; set; }

        /// <summary>
        /// Each new instance gets a fresh GUID string in "D" format; assigning a stored value
        /// replaces it.
        /// </summary>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString("D");

        public long ProjectId
        {
            get { return projectId; }
            set
            {
                if (value == projectId)
                    return;
                projectId = value;
                OnPropertyChanged(nameof(ProjectId));
            }
        }

        /// <summary>
        /// Excluded from JSON, so ProjectId alone carries the link in serialized output; setting
        /// Project does not update ProjectId.
        /// </summary>
        [JsonIgnore]
        public ProjectEntity Project
        {
            get { return project; }
            set
            {
                if (Equals(value, project))
                    return;
                // The field is set before the checks below, because the project's lazy
                // RootPosition lookup matches positions whose Project is already that project.
                project = value;
                if (value != null)
                {
                    // Here project and value are the same object, since the field was just
                    // assigned; Contains guards against adding the position twice.
                    if (!value.Positions.Contains(this))
                        project.Positions.Add(this);
                    // This is true when the project already holds this position as root, or when
                    // the lazy lookup picks it as the first position in Positions with this
                    // project and no ParentPosition.
                    if (value.RootPosition == this)
                    {
                        // The project's caption wins when it is non-empty. Example: project "Hall
                        // A", position "Fan" gives position "Hall A"; with a null or empty project
                        // caption, "Fan" is copied up to the project instead. Either write echoes
                        // back once through the caption sync and then stops on the equality
                        // checks.
                        if (!string.IsNullOrEmpty(value.Caption))
                            Caption = value.Caption;
                        else
                            value.Caption = Caption;
                    }
                }
                OnPropertyChanged(nameof(Project));
            }
        }

        public long? ParentPositionId
        {
            get { return parentPositionId; }
            set
            {
                if (value == parentPositionId)
                    return;
                parentPositionId = value;
                OnPropertyChanged(nameof(ParentPositionId));
            }
        }

        public string PositionNr
        {
            get { return positionNr; }
            set
            {
                if (value == positionNr)
                    return;
                positionNr = value;
                OnPropertyChanged(nameof(PositionNr));
            }
        }

        public ProjectPositionType PositionType
        {
            get { return positionType; }
            set
            {
                if (value == positionType)
                    return;
                positionType = value;
                OnPropertyChanged(nameof(PositionType));
            }
        }

        public ProjectProductPositionType ProjectProductPositionType
        {
            get { return projectProductPositionType; }
            set
            {
                if (value == projectProductPositionType)
                    return;
                projectProductPositionType = value;
                OnPropertyChanged(nameof(ProjectProductPositionType));
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                if (value == caption)
                    return;
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (value == description)
                    return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        public string TypeName
        {
            get { return typeName; }
            set
            {
                if (value == typeName)
                    return;
                typeName = value;
                OnPropertyChanged(nameof(TypeName));
            }
        }

        public string Properties
        {
            get { return properties; }
            set
            {
                if (value == properties)
                    return;
                properties = value;
                OnPropertyChanged(nameof(Properties));
            }
        }

        /// <summary>
        /// Stored as a plain int, with 0 as the default.
        /// </summary>
        public int VdiPage
        {
            get { return vdiPage; }
            set
            {
                if (value == vdiPage)
                    return;
                vdiPage = value;
                OnPropertyChanged(nameof(VdiPage));
            }
        }

        public string ProductKey
        {
            get { return productKey; }
            set
            {
                if (value == productKey)
                    return;
                productKey = value;
                OnPropertyChanged(nameof(ProductKey));
            }
        }

        public string ProductName
        {
            get { return productName; }
            set
            {
                if (value == productName)
                    return;
                productName = value;
                OnPropertyChanged(nameof(ProductName));
            }
        }

        public string TgaNr
        {
            get { return tgaNr; }
            set
            {
                if (value == tgaNr)
                    return;
                tgaNr = value;
                OnPropertyChanged(nameof(TgaNr));
            }
        }

        public string OrderNr
        {
            get { return orderNr; }
            set
            {
                if (value == orderNr)
                    return;
                orderNr = value;
                OnPropertyChanged(nameof(OrderNr));
            }
        }

        public int Count
        {
            get { return count; }
            set
            {
                if (value == count)
                    return;
                count = value;
                OnPropertyChanged(nameof(Count));
            }
        }

        public string AKSKey
        {
            get { return aksKey; }
            set
            {
                if (value == aksKey)
                    return;
                aksKey = value;
                OnPropertyChanged(nameof(AKSKey));
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                if (value == remark)
                    return;
                remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }

        public string Place
        {
            get { return place; }
            set
            {
                if (value == place)
                    return;
                place = value;
                OnPropertyChanged(nameof(Place));
            }
        }

        public ModuleContext SearchModuleContext
        {
            get { return searchModuleContext; }
            set
            {
                if (value == searchModuleContext)
                    return;
                searchModuleContext = value;
                OnPropertyChanged(nameof(SearchModuleContext));
            }
        }

        /// <summary>
        /// Kept as an opaque string; nothing in this class parses or checks it.
        /// </summary>
        public string SearchParametersJson
        {
            get { return searchParametersJson; }
            set
            {
                if (value == searchParametersJson)
                    return;
                searchParametersJson = value;
                OnPropertyChanged(nameof(SearchParametersJson));
            }
        }

        /// <summary>
        /// Excluded from JSON; ParentPositionId carries the parent link in serialized output.
        /// </summary>
        [JsonIgnore]
        public ProjectPositionEntity ParentPosition
        {
            get { return parentPosition; }
            set
            {
                // Reassigning the current parent returns here, so it neither reorders nor re-adds
                // the position.
                if (Equals(value, parentPosition))
                    return;
                // The position leaves its old parent's children before joining the new one; the
                // null-conditional skips this when there was no parent.
                parentPosition?.ChildPositions.Remove(this);
                if (value != null)
                {
                    parentPosition = value;
                    // Copied from the parent's Id at assignment time, so a later change to that Id
                    // is not reflected here. It is written to the field directly, so no
                    // ParentPositionId notice is raised.
                    parentPositionId = value.Id;
                    // Without this Contains check, a parent that already lists the position would
                    // get a duplicate entry.
                    if (!value.ChildPositions.Contains(this))
                        value.ChildPositions.Add(this);
                }
                else
                {
                    // Detaching clears both the object link and the id, so they cannot disagree.
                    parentPosition = null;
                    parentPositionId = null;
                }
                OnPropertyChanged(nameof(ParentPosition));
            }
        }

        /// <summary>
        /// Not serialized to JSON or XML, and raises no notice; nothing in this class reads or sets
        /// it.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public string SortOrder { get; set; }

        public ObservableCollection<ProjectPositionEntity> ChildPositions
        {
            get { return childPositions; }
            set
            {
                // Assigning the same instance does nothing. This setter raises no ChildPositions
                // notice; observers see only the collection's own change events.
                if (childPositions == value)
                    return;
                childPositions.Clear();
                // Children are attached in PositionNr order; that is ordinal string order, so "10"
                // sorts before "2". Each one is added back to this collection, through the
                // ParentPosition setter unless it is already linked to this position.
                foreach (var position in value.OrderBy(p => p.PositionNr))
                {
                    // A child already linked here is added directly, because the ParentPosition
                    // setter would return early for the same parent and would not re-add it after
                    // the Clear above. The else branch also removes the child from its previous
                    // parent's collection.
                    if (Equals(position.ParentPosition, this))
                    {
                        if (!childPositions.Contains(position))
                            childPositions.Add(position);
                    }
                    else
                        position.ParentPosition = this;
                }
            }
        }

        /// <summary>
        /// Excluded from both JSON and XML output.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public PositionUpdateType PositionUpdateType
        {
            get { return positionUpdateType; }
            set
            {
                if (Equals(value, positionUpdateType))
                    return;
                positionUpdateType = value;
                OnPropertyChanged(nameof(PositionUpdateType));
            }
        }

        public override string ToString()
        {
            // Concatenating a null string yields an empty one, so this gives "3 Fan", or " Fan"
            // when PositionNr is null.
            return PositionNr + " " + Caption;
        }
    }
}
