using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    /// <summary>
    /// Filter are entities which contains the filter settings for a specific type.
    /// </summary>
    public abstract class BaseFilter: INotifyFilterPropertyChanged
    {
        /// <inheritdoc cref="INotifyPropertyChanged.PropertyChanged"/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raisens the <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The modified property name. <see cref="CallerMemberNameAttribute"/> is used to set the property name if not defined</param>
        /// <remarks> The name of this function is like this because it follows FxCops obligatory guideline. </remarks>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Null-conditional invoke, so raising with no subscribers is a no-op.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <inheritdoc cref="INotifyFilterPropertyChanged.FilterPropertyChanged"/>
        public event System.EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged;

        /// <summary>
        /// Raises the <see cref="INotifyFilterPropertyChanged.FilterPropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyId">The id of the modified property. Defined it is possible to ignore properties while filtering like the and not modified.</param>
        /// <param name="propertyName">The modified property name. <see cref="CallerMemberNameAttribute"/> is used to set the property name if not defined.</param>
        public virtual void OnFilterPropertyChanged(int propertyId, [CallerMemberName] string propertyName = null)
        {
            // Helps mapping from pure mvvm or ef structure. Bindings are independent
            this.OnPropertyChanged(propertyName);
            
            // Event for the bindings to a database
            this.FilterPropertyChanged?.Invoke(this,new FilterPropertyChangedEventArgs(propertyId, propertyName));
        }
    }
}
