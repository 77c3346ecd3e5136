/*
 * Holds a contact's name, address and reachability fields plus its contact persons, raising
 * PropertyChanged with the member's name whenever a setter stores a different value. The persons
 * live in one collection created with the object and never replaced, so anything bound to it stays
 * attached, and assigning ContactPersons copies items into it instead. ContactPersonEntity's
 * Contact setter also appends to this same collection, so the link can be filled from the person's
 * side.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Dorvolia.Data.EFCore.Contracts;

namespace Dorvolia.Dimensioning.Entities
{
    public class ContactEntity : IDetailEntity
    {

        /// <summary>
        /// Readonly so the instance handed out by the getter is the only one; Clear and Add on it
        /// raise the collection's own change events in addition to the PropertyChanged raised by
        /// the setter.
        /// </summary>
        private readonly ObservableCollection<ContactPersonEntity> contactPersons =
            new ObservableCollection<ContactPersonEntity>();
        private string name;
        private string street;
        private string addressAddon1;
        private string zipCode;
        private string city;
        private string countryShortSign;
        private string phone;
        private string email;
        private string homepage;

        /// <inheritdoc cref="IEntityWithId"/>
        public long Id { get; set; }

        /// <inheritdoc cref="IEntityWithGuid"/>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString("D");

       

        /// <inheritdoc cref="ContactEntity"/>
        public string Name
        {
            get => name;
            set
            {
                // Ordinal string comparison; assigning the same text, or null over null, raises
                // nothing.
                if (value == name) return;
                name = value;
                OnPropertyChanged();
            }
        }

        public string Street
        {
            get => street;
            set
            {
                if (value == street) return;
                street = value;
                OnPropertyChanged();
            }
        }

        public string AddressAddon1
        {
            get => addressAddon1;
            set
            {
                if (value == addressAddon1) return;
                addressAddon1 = value;
                OnPropertyChanged();
            }
        }

        public string ZipCode
        {
            get => zipCode;
            set
            {
                if (value == zipCode) return;
                zipCode = value;
                OnPropertyChanged();
            }
        }

        public string City
        {
            get => city;
            set
            {
                if (value == city) return;
                city = value;
                OnPropertyChanged();
            }
        }
        
        public string CountryShortSign
        {
            get => countryShortSign;
            set
            {
                if (value == countryShortSign) return;
                countryShortSign = value;
                OnPropertyChanged();
            }
        }

        public string Phone
        {
            get => phone;
            set
            {
                if (value == phone) return;
                phone = value;
                OnPropertyChanged();
            }
        }

        public string Email
        {
            get => email;
            set
            {
                if (value == email) return;
                email = value;
                OnPropertyChanged();
            }
        }

        public string Homepage
        {
            get => homepage;
            set
            {
                if (value == homepage) return;
                homepage = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<ContactPersonEntity> ContactPersons
        {
            get => this.contactPersons;
            set
            {
                // Reassigning the collection returned by the getter must exit here, since clearing
                // it first would empty the very source about to be copied and leave no persons.
                if (ReferenceEquals(this.contactPersons, value))
                    return;
                
                // Clear collection
                // Do not assign a new Generic ObservableCollection cause then binding to ContactPersons is not possible
                this.contactPersons.Clear();
                // A null value just leaves the collection empty. Copied persons keep whatever
                // Contact they had, because their Contact is not set to this entity here.
                if (value != null)
                {
                    foreach (var cp in value)
                    {
                        this.contactPersons.Add(cp);
                    }
                }
                // Raised even when the new items equal the old ones, because only the reference is
                // compared above.
                this.OnPropertyChanged();
            }
        }
        
        /// <inheritdoc cref="INotifyPropertyChanged"/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc cref="INotifyPropertyChanged"/>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Every setter calls this with its own name via CallerMemberName, e.g. setting City
            // raises the event with "City".
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
