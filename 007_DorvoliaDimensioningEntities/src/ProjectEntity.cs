/*
 * Models a project: descriptive fields, planned dates, a contact list, a flat collection of all
 * positions and a root position whose caption is kept in step with the project's Caption in both
 * directions. RootPosition is found lazily in Positions as the entry that points back to this
 * project and has no parent; once it is found or assigned, the project subscribes to its
 * PropertyChanged. A caption edit on the root is copied into Caption, and setting Caption writes
 * through to the root. The equality checks in both Caption setters end that round trip after one
 * pass. Setters return early on unchanged values and raise PropertyChanged by explicit name.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorvolia.Data.EFCore.Contracts;
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProjectEntity : IDetailEntity, IEntityWithId, INotifyPropertyChanged, IEntityWithGuid
    {
        private string caption;
        private string referenceNumber;
        private string specifications;
        private long? client;
        /// <summary>
        /// Defaults to 1 rather than 0 for a new project.
        /// </summary>
        private int positionStepWidth = 1;
        private string priceList;
        private string comments;
        private DateTime? plannedExecutionStart;
        private DateTime? plannedExecutionEnd;
        private ProjectPositionEntity rootPosition;
        private DateTime? lastModified;
        private string printOptionsConfiguration;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each new instance gets a fresh GUID string in "D" format (hyphen-separated hex groups);
        /// assigning a stored value replaces it.
        /// </summary>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString("D");

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Plain auto-property: unlike the other members, changing Id raises no PropertyChanged.
        /// </summary>
        public long Id { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                if (value == caption)
                    return;
                caption = value;
                // Reading RootPosition here may run the lazy lookup. Example: setting Caption to
                // "Hall A" sets the root's Caption, whose PropertyChanged reaches
                // OnRootPositionChanged and assigns "Hall A" back here; the equality check above
                // then returns at once.
                if (RootPosition != null)
                    RootPosition.Caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        public string ReferenceNumber
        {
            get { return referenceNumber; }
            set
            {
                if (value == referenceNumber)
                    return;
                referenceNumber = value;
                OnPropertyChanged(nameof(ReferenceNumber));
            }
        }

        public string Specifications
        {
            get { return specifications; }
            set
            {
                if (value == specifications)
                    return;
                specifications = value;
                OnPropertyChanged(nameof(Specifications));
            }
        }

        public long? Client
        {
            get { return client; }
            set
            {
                if (value == client)
                    return;
                client = value;
                OnPropertyChanged(nameof(Client));
            }
        }

        public int PositionStepWidth
        {
            get { return positionStepWidth; }
            set
            {
                if (value == positionStepWidth)
                    return;
                positionStepWidth = value;
                OnPropertyChanged(nameof(PositionStepWidth));
            }
        }

        public string PriceList
        {
            get { return priceList; }
            set
            {
                if (value == priceList)
                    return;
                priceList = value;
                OnPropertyChanged(nameof(PriceList));
            }
        }

        public string Comments
        {
            get { return comments; }
            set
            {
                if (value == comments)
                    return;
                comments = value;
                OnPropertyChanged(nameof(Comments));
            }
        }

        public DateTime? PlannedExecutionStart
        {
            get { return plannedExecutionStart; }
            set
            {
                // The boxed Equals treats two nulls as equal and null versus a date as unequal,
                // the same outcome as the Nullable.Equals used for the end date.
                if (Equals(value, plannedExecutionStart))
                    return;
                plannedExecutionStart = value;
                OnPropertyChanged(nameof(PlannedExecutionStart));
            }
        }

        public DateTime? PlannedExecutionEnd
        {
            get { return plannedExecutionEnd; }
            set
            {
                if (Nullable.Equals(value, plannedExecutionEnd))
                    return;
                plannedExecutionEnd = value;
                OnPropertyChanged(nameof(PlannedExecutionEnd));
            }
        }

        /// <summary>
        /// Starts as an empty collection, not null. The setter swaps in a new instance, so handlers
        /// attached to the old collection's CollectionChanged do not see the new one; only the
        /// ProjectContactList notice signals the swap.
        /// </summary>
        private ObservableCollection<ProjectContactEntity> projectContactList = new ObservableCollection<ProjectContactEntity>();

        public ObservableCollection<ProjectContactEntity> ProjectContactList
        {
            get { return projectContactList; }
            set
            {
                if (Equals(value, projectContactList))
                    return;
                projectContactList = value;
                OnPropertyChanged(nameof(ProjectContactList));
            }
        }

        public ProjectPositionEntity RootPosition
        {
            get
            {
                // The search runs only while the field is null. It takes the first position, in
                // collection order, whose Project is this same instance and which has no
                // ParentPosition. If none matches, null is returned and the search is repeated on
                // the next read.
                if (rootPosition == null)
                {
                    rootPosition = Positions.FirstOrDefault(p => p.Project == this && p.ParentPosition == null);
                    // Subscribing here lets caption edits made on a lazily found root reach this
                    // project's Caption.
                    if (rootPosition != null)
                        rootPosition.PropertyChanged += OnRootPositionChanged;
                }
                return rootPosition;
            }
            set
            {
                if (rootPosition == value)
                    return;
                // The previous root is unsubscribed first, so its later caption edits no longer
                // overwrite this project's Caption.
                if (rootPosition != null)
                    rootPosition.PropertyChanged -= OnRootPositionChanged;
                rootPosition = value;
                if (value != null)
                {
                    // Adding the new root to Positions keeps the collection and the root
                    // consistent for readers that scan Positions.
                    if (!Positions.Contains(value))
                        Positions.Add(value);
                    // Assigning the root copies no caption in either direction; only later edits
                    // on either side are synced.
                    value.PropertyChanged += OnRootPositionChanged;
                }

                OnPropertyChanged(nameof(RootPosition));
            }
        }

        /// <summary>
        /// Only Caption changes are relayed; other property changes on the root are ignored. The
        /// cast holds because this handler is attached only to ProjectPositionEntity instances.
        /// </summary>
        private void OnRootPositionChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ProjectPositionEntity.Caption))
                Caption = ((ProjectPositionEntity)sender).Caption;
        }

        /// <summary>
        /// The collection instance never changes; the setter copies items into it, so references
        /// and handlers already held on it stay valid.
        /// </summary>
        private readonly ObservableCollection<ProjectPositionEntity> positions = new ObservableCollection<ProjectPositionEntity>();

        /// <summary>
        /// Left out of both JSON and XML output.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public ObservableCollection<ProjectPositionEntity> Positions
        {
            get { return positions; }
            set
            {
                // Assigning the same instance does nothing. Otherwise the collection is cleared
                // and refilled in the order of value, and a null value leaves it empty; both steps
                // raise CollectionChanged on the kept instance.
                if (positions == value)
                    return;
                positions.Clear();
                if (value != null)
                {
                    foreach (var position in value)
                        positions.Add(position);
                }

                OnPropertyChanged(nameof(Positions));
            }
        }

        public DateTime? LastModified
        {
            get { return lastModified; }
            set
            {
                // Nullable.Equals counts two nulls as equal, so clearing an already empty
                // timestamp raises nothing.
                if (Nullable.Equals(value, lastModified))
                    return;
                lastModified = value;
                OnPropertyChanged(nameof(LastModified));
            }
        }

        public string PrintOptionsConfiguration
        {
            get { return printOptionsConfiguration; }
            set
            {
                if (value == printOptionsConfiguration)
                    return;
                printOptionsConfiguration = value;
                OnPropertyChanged(nameof(PrintOptionsConfiguration));
            }
        }
    }
}
