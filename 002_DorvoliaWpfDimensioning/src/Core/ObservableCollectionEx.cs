using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    /// <summary>
    /// Inherits from ObservableCollection and adds the method RaiseCollectionReset
    /// which fires the CollectionChanged event with EventArgs.Action set to 
    /// NotifyCollectionChangedAction.Reset
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Lets callers force a full refresh after changing items without the collection's own
        /// notifications.
        /// </summary>
        public void RaiseCollectionReset()
        {
            OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }
    }
}
