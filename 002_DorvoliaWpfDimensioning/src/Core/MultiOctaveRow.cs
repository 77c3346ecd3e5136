/*
 * One grid row for a single frequency. It holds no levels of its own but reads and writes the
 * level at its frequency's index in each octave of the owning MultiOctaveTable. Each octave is
 * addressed by its position in OctaveInfos.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class MultiOctaveRow : INotifyPropertyChanged
    {
        private MultiOctaveTable MultiOctaveTable { get; }

        private int frequencyIndex;
        private int frequency;

        public MultiOctaveRow( MultiOctaveTable table, int frequency )
        {
            MultiOctaveTable = table;

            Frequency = frequency;
        }

        public int Frequency
        {
            get => this.frequency;
            private set
            {
                this.frequency = value;
                // The index is fixed at construction: a frequency that Octave does not know gives
                // a negative index and makes the constructor throw.
                frequencyIndex = Octave.IndexForFrequency(value);
                if( frequencyIndex < 0 )
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Lets a grid column reach the indexer through the binding path GetThis[i].
        /// </summary>
        public MultiOctaveRow GetThis => this;

        /// <summary>
        /// For example, this[1] reads the second octave in OctaveInfos at this row's frequency
        /// index. An index outside OctaveInfos throws.
        /// </summary>
        public double this[int index]
        {
            get => MultiOctaveTable.OctaveInfos[index].Octave[frequencyIndex];
            set
            {
                MultiOctaveTable.OctaveInfos[index].Octave[frequencyIndex] = value;

                // Inside an indexer, CallerMemberName passes the name Item.
                OnPropertyChanged();
            }
        }

        private bool isRelevant;

        public bool IsRelevant
        {
            get => this.isRelevant;
            set
            {
                if( value == this.isRelevant )
                {
                    return;
                }
                this.isRelevant = value;
                OnPropertyChanged();
            }
        }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }
        #endregion
    }
}
