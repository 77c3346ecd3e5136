/*
 * Represents one person of a contact, with plain auto-properties for name, phone, email and hint
 * that raise no notifications, and a Contact reference that registers the person in the contact's
 * ContactPersons collection.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorvolia.Data.EFCore.Contracts;

namespace Dorvolia.Dimensioning.Entities
{
    public class ContactPersonEntity : IEntityWithId, INotifyPropertyChanged, IEntityWithGuid
    {

        ContactEntity contact;

        /// <inheritdoc cref="IEntityWithId"/>
        public long Id { get; set; }

        /// <inheritdoc cref="IEntityWithGuid"/>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString("D");

        public long ContactId { get; set; }

        [Newtonsoft.Json.JsonIgnore()]
        public ContactEntity Contact
        {
            get => contact;
            // The setter only adds: it neither sets ContactId nor removes the person from an
            // earlier contact's list, and raises no PropertyChanged.
            set
            {
                if (Equals(value, contact))
                    return;
                contact = value;
                if (value != null)
                {
                    // Contains compares by reference, as this class does not override Equals, so a
                    // person already copied in by the contact's ContactPersons setter is not
                    // listed twice.
                    if (value.ContactPersons.Contains(this))
                        return;
                    value.ContactPersons.Add(this);
                }
                    
            }
        }


        /// <inheritdoc cref="ContactPersonEntity"/>
        public string Name { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Hint { get; set; }


        

        /// <inheritdoc cref="INotifyPropertyChanged.PropertyChanged"/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc cref="INotifyPropertyChanged"/>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
