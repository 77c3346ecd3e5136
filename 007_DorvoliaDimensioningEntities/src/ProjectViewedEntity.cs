/*
 * Records when a project was last viewed, referring to the project only by id, with no navigation
 * object. Both setters return early on unchanged values and raise PropertyChanged, using
 * CallerMemberName for the name. Id is a plain auto-property and raises no notice.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Data.EFCore.Contracts;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProjectViewedEntity : IDetailEntity, IEntityWithId, INotifyPropertyChanged
    {
        private long projectId;
        private DateTime? lastViewed;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public long Id { get; set; }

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

        public DateTime? LastViewed
        {
            get { return lastViewed; }
            set
            {
                // Two nulls count as equal, so clearing an already empty time raises nothing;
                // changing from null to a date, or back, does raise a notice.
                if (Nullable.Equals(value, lastViewed))
                    return;
                lastViewed = value;
                OnPropertyChanged();
            }
        }
    }
}
