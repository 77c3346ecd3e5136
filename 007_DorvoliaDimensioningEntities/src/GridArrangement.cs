/*
 * A rows-by-columns grid that notifies on each dimension change and derives Count as their
 * product; EnvironmentInfoLouvreDamper subscribes to it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class GridArrangement : INotifyPropertyChanged
    {
        private int mRows;
        private int mColumns;

        /// <summary>
        /// Starts as 1×1, so Count is 1.
        /// </summary>
        public GridArrangement()
        {
            Columns = 1;
            Rows    = 1;
        }

        /// <summary>
        /// Builds a new grid through the setters; handlers subscribed to this instance are not
        /// carried over to the copy.
        /// </summary>
        public GridArrangement Copy()
        {
            return new GridArrangement {Rows = this.Rows, Columns = this.Columns };
        }

        public int Rows
        {
            get => mRows;
            set
            {
                if (value == mRows)
                    return;

                mRows = value;
                OnPropertyChanged();
            }
        }

        public int Columns
        {
            get => mColumns;
            set
            {
                if (value == mColumns)
                    return;

                mColumns = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The ints are multiplied as given, e.g. 2 rows × 3 columns = 6. No notification names
        /// Count, so listeners must react to Rows or Columns instead.
        /// </summary>
        public int Count => Rows * Columns;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
