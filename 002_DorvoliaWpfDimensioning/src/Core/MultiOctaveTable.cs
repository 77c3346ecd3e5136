/*
 * Backs an octave-band grid with one row per frequency in Octave.Frequencies and one column per
 * added octave. Any change to OctaveInfos rebuilds the column models through
 * OctaveTableColumnsFactory and the summary models through OctaveTableSummaryFactory. A change
 * inside one octave only refreshes the rows and is passed on through OctaveChanged. Rows read and
 * write the same Octave instances the table holds, and string forms go through the injected
 * IOctaveStringConverter.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Wpf.WiSel.Base.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class MultiOctaveTable : INotifyPropertyChanged
    {
        public IOctaveCalculator OctaveCalculator { get; }

        private readonly OctaveTableColumnsFactory columnFactory;
        private readonly IOctaveStringConverter octaveConverter;
        private readonly OctaveTableSummaryFactory summaryFactory;
        private bool showRelevantFrequencyBold;

        /// <summary>
        /// The factories must be stored before OctaveInfos is assigned, because that setter
        /// immediately builds columns and summaries from them. The empty collection yields only the
        /// frequency column and no summaries.
        /// </summary>
        public MultiOctaveTable( OctaveTableColumnsFactory columnFactory, IOctaveStringConverter octaveConverter, OctaveTableSummaryFactory summaryFactory, IOctaveCalculator octaveCalculator )
        {
            this.columnFactory = columnFactory;
            this.octaveConverter = octaveConverter;
            this.summaryFactory = summaryFactory;

            OctaveCalculator = octaveCalculator;

            OctaveInfos = new ObservableCollection<OctaveInfo>();
            CreateFrequencyRows();
        }

        public List<MultiOctaveRow> Rows { get; set; }

        private void CreateFrequencyRows()
        {
            // Rows are created once and not rebuilt when octaves are added, because they look up
            // the octaves by index each time they are read.
            Rows = Octave.Frequencies.Select( f => new MultiOctaveRow( this, f ) ).ToList();
        }

        public bool ShowRelevantFrequencyBold
        {
            get => this.showRelevantFrequencyBold;
            set
            {
                if( value == this.showRelevantFrequencyBold )
                {
                    return;
                }

                this.showRelevantFrequencyBold = value;

                // Marks the row at index 2 of the frequency list, leaving the flags of the other
                // rows as they are.
                if( Rows.Any() )
                {
                    Rows[2].IsRelevant = value;
                }

                OnPropertyChanged();
            }
        }

        private bool isReadOnly;

        public bool IsReadOnly
        {
            get => this.isReadOnly;
            set
            {
                if( value == this.isReadOnly )
                {
                    return;
                }

                this.isReadOnly = value;
                OnPropertyChanged();
            }
        }

        public bool HideEmptyOctaves
        {
            // Returns the value the setter stores, so reading back a written true
            // gives true.
            get => this.columnFactory.HideEmptyOctaves;
            // Only stored in the column factory, so it takes effect the next time the columns are
            // rebuilt.
            set => this.columnFactory.HideEmptyOctaves = value;
        }

        private ObservableCollection<OctaveInfo> octaveInfos;
        public ObservableCollection<OctaveInfo> OctaveInfos
        {
            get => this.octaveInfos;
            set
            {
                // The old collection is unsubscribed before the new one is hooked up, so no
                // handler is left on a replaced collection.
                if( octaveInfos != null )
                {
                    octaveInfos.CollectionChanged -= OnOctaveInfosOnCollectionChanged;
                }

                octaveInfos = value;

                if( octaveInfos != null )
                {
                    octaveInfos.CollectionChanged += OnOctaveInfosOnCollectionChanged;
                }

                // A synthetic Reset runs the rebuild once for the new collection, even when it is
                // null.
                OnOctaveInfosOnCollectionChanged( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
            }
        }

        private void OnOctaveInfosOnCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            InitColumns();
            // Reads ColumnIndexOffset after InitColumns, because InitializeColumns is what sets
            // it.
            Summaries = this.summaryFactory.InitializeSummaries( this.columnFactory.ColumnIndexOffset, OctaveInfos );

            OnPropertyChanged( nameof( OctaveInfos ) );
        }

        private void InitColumns()
        {
            Columns = this.columnFactory.InitializeColumns( OctaveInfos );
        }

        public void AddOctave( OctaveInfo octaveInfo )
        {
            if( octaveInfo == null )
            {
                return;
            }

            // Subscribing first lets later edits in the octave refresh the grid. The add to
            // OctaveInfos then rebuilds columns and summaries. A null info is ignored.
            octaveInfo.Octave.CollectionChanged += OctaveOnCollectionChanged;
            OctaveInfos.Add( octaveInfo );
        }

        public void AddOctave( Octave octave, string header, string tooltip = "", bool summary = true, bool showValuesLess20 = false )
        {
            AddOctave( new OctaveInfo( octave ){ Header = header, Tooltip = tooltip, ShowSummary = summary, ShowValuesLess20 = showValuesLess20 } );
        }

        public void AddOctave( string octaveLevels, string header, string tooltip = "", bool summary = true, bool showValuesLess20 = false )
        {
            // The string is parsed with the converter's ConvertBack; by default the new column has
            // ShowSummary true and ShowValuesLess20 false.
            AddOctave( this.octaveConverter.ConvertBack( octaveLevels ), header, tooltip, summary, showValuesLess20 );
        }

        public string OctaveStringByType( OctaveType octaveType )
        {
            // If several infos share a type, only the first one is used.
            var octave = OctaveInfos.FirstOrDefault( info => info.OctaveType == octaveType );
            return octave != null ? OctaveToString( octave.Octave ) : null;
        }

        public string OctaveToString( Octave octave )
        {
            return this.octaveConverter.Convert( octave );
        }

        public Octave StringToOctave( string octaveLevels )
        {
            return this.octaveConverter.ConvertBack( octaveLevels );
        }

        private void OctaveOnCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            foreach( var row in Rows )
            {
                // A null property name tells bindings that every property of the row changed,
                // which refreshes all indexer cells.
                row.OnPropertyChanged( null );
            }

            OnPropertyChanged( nameof( Rows ) );

            // Listeners get the Octave as sender, or null if the sender was not an Octave.
            OnOctaveChanged( sender as Octave, e );
        }

        private List<GridColumnModel> columns;
        public List<GridColumnModel> Columns
        {
            get => this.columns;
            set
            {
                this.columns = value;
                OnPropertyChanged();
            }
        }

        private List<SummaryModel> summaries;
        public List<SummaryModel> Summaries
        {
            get => this.summaries;
            set
            {
                // Reference comparison, and every rebuild creates a new list, so a rebuild always
                // raises.
                if( Equals( value, this.summaries ) )
                {
                    return;
                }
                this.summaries = value;
                OnPropertyChanged();
                OnPropertyChanged( nameof( AnySummary ) );
            }
        }

        public bool AnySummary => Summaries.Any();

        public bool ShowValuesLessThan20
        {
            get => this.columnFactory.ShowValuesLessThan20;
            set
            {
                if( this.columnFactory.ShowValuesLessThan20 == value )
                {
                    return;
                }
                this.columnFactory.ShowValuesLessThan20 = value;

                OnPropertyChanged();

                // Columns are rebuilt so each column's converter gets the new flag; summaries are
                // left as they are.
                InitColumns();
            }
        }

        private bool columnAutoWidth;
        public bool ColumnAutoWidth
        {
            get => this.columnAutoWidth;
            set
            {
                if( value == this.columnAutoWidth )
                {
                    return;
                }

                this.columnAutoWidth = value;
                OnPropertyChanged();
            }
        }

        public event NotifyCollectionChangedEventHandler OctaveChanged;

        protected virtual void OnOctaveChanged( Octave octave, NotifyCollectionChangedEventArgs e )
        {
            OctaveChanged?.Invoke( octave, e );
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }
        #endregion

        public void Clear()
        {
            // Raises a Reset, leaving only the frequency column and no summaries.
            OctaveInfos.Clear();
        }
    }
}
