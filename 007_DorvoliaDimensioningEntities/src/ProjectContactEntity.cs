/*
 * Holds one contact assignment of a project: the role the contact plays, a reference number, and
 * optional links to a contact and a contact person. Each link is stored both as an id and as a
 * navigation object. Every setter returns early on an unchanged value and otherwise raises
 * PropertyChanged. Setting Contact or ContactPerson also raises notices for the derived phone and
 * email properties, which read through the navigation object and give null while it is unset.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Dorvolia.Data.EFCore.Contracts;
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProjectContactEntity : IDetailEntity, IEntityWithId, INotifyPropertyChanged
    {
        private long id;
        /// <summary>
        /// Starts at -1 instead of the long default 0, so a fresh instance reports -1 until a
        /// project id is assigned.
        /// </summary>
        private long projectId = -1;
        private ProjectEntity project;
        private ProjectContactType contactFunction;
        private string referenceNumber;
        private long? contactId;
        private ContactEntity contact;
        private long? contactPersonId;
        private ContactPersonEntity contactPerson;

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this with no
        /// argument; passing a name raises the notice for another property, as the Contact and
        /// ContactPerson setters do for their derived values.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        
        public long Id
        {
            get { return id; }
            set
            {
                if (value == id)
                    return;
                id = value;
                OnPropertyChanged();
            }
        }

        
        public long ProjectId
        {
            get { return projectId; }
            set
            {
                if (value == projectId)
                    return;
                projectId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Excluded from JSON, so serializing a contact writes ProjectId but not the project, which
        /// itself lists its contacts in ProjectContactList.
        /// </summary>
        [JsonIgnore]
        public ProjectEntity Project
        {
            get { return project; }
            set
            {
                // The static Equals(object, object) accepts null on either side, so clearing an
                // already null project raises nothing.
                if (Equals(value, project))
                    return;
                project = value;
                OnPropertyChanged();
            }
        }

        
        public ProjectContactType ContactFunction
        {
            get { return contactFunction; }
            set
            {
                if (value == contactFunction)
                    return;
                contactFunction = value;
                OnPropertyChanged();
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
                OnPropertyChanged();
            }
        }

        public long? ContactId
        {
            get { return contactId; }
            set
            {
                if (value == contactId)
                    return;
                contactId = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Not marked JsonIgnore, so the contact object is serialized alongside ContactId.
        /// </summary>
        public ContactEntity Contact
        {
            get { return contact; }
            set
            {
                if (Equals(value, contact))
                    return;
                contact = value;
                OnPropertyChanged();
                // Contact_Phone and Contact_Email have no setters, so these notices are the only
                // way bound views learn that they changed; later edits to the contact's own Phone
                // or Email are not relayed from here.
                OnPropertyChanged(nameof(Contact_Phone));
                OnPropertyChanged(nameof(Contact_Email));
            }
        }

        /// <summary>
        /// The null-conditional access makes both values null while no Contact is set, rather than
        /// throwing.
        /// </summary>
        public string Contact_Phone => Contact?.Phone;
        public string Contact_Email => Contact?.Email;

        public long? ContactPersonId
        {
            get { return contactPersonId; }
            set
            {
                if (value == contactPersonId)
                    return;
                contactPersonId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Excluded from JSON, so only ContactPersonId carries this link when the entity is
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public ContactPersonEntity ContactPerson
        {
            get { return contactPerson; }
            set
            {
                if (Equals(value, contactPerson))
                    return;
                contactPerson = value;
                OnPropertyChanged();
                // Raised for the same reason as the Contact notices: the two derived ContactPerson
                // properties below have no setters of their own.
                OnPropertyChanged(nameof(ContactPerson_Phone));
                OnPropertyChanged(nameof(ContactPerson_Email));
            }
        }
        
        public string ContactPerson_Phone => ContactPerson?.Phone;
        public string ContactPerson_Email => ContactPerson?.Email;
    }
}
