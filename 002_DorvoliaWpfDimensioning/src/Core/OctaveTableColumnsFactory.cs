/*
 * Builds the column models of the octave grid: a fixed frequency column followed by one column per
 * OctaveInfo, in list order. The display flags are set on the factory beforehand and copied into
 * each new column, so changing them requires a rebuild.
 */
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Wpf.WiSel.Base.Converters;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using DevExpress.Xpf.Grid;
using DevExpress.Utils;
using System.Windows.Data;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class OctaveTableColumnsFactory
    {
        public int ColumnIndexOffset { get; private set; }

        public bool ShowValuesLessThan20 { get; set; }

        public bool HideEmptyOctaves { get; set; }

        public bool IsReadOnly { get; set; }

        public List<GridColumnModel> InitializeColumns( IEnumerable<OctaveInfo> octaveInfos )
        {
            var cols = new List<GridColumnModel>
                       {
                           new GridColumnModel
                           {
                               Name               = "Frequency",
                               DisplayName        = "f [Hz]",
                               AllowSorting       = DefaultBoolean.False,
                               AllowEditing       = DefaultBoolean.False,
                               AllowFiltering     = DefaultBoolean.False,
                               AllowFocus         = false,
                               Width              = new GridColumnWidth(1, GridColumnUnitType.Star)
                           }
                       };

            // Always 1 for the fixed frequency column. It is set before the empty-input return, so
            // callers can read it even when there are no octaves.
            ColumnIndexOffset = cols.Count;

            var octaveInfoList = octaveInfos?.ToArray();
            if( octaveInfoList == null || !octaveInfoList.Any() )
            {
                return cols;
            }

            for( var i = 0 ; i < octaveInfoList.Length ; i++ )
            {
                // For two octaves this yields Col0 with Index 1 bound to GetThis[0] and Col1 with
                // Index 2 bound to GetThis[1].
                cols.Add( CreateColumnFromOctaveInfo( i, octaveInfoList[i] ) );
            }

            return cols;
        }

        private GridColumnModel CreateColumnFromOctaveInfo( int index, OctaveInfo octaveInfo )
        {
            // The binding index is the position in OctaveInfos, which MultiOctaveRow uses to pick
            // the octave. Values below 20 are shown if either the factory or the info allows them.
            // The column is hidden only when HideEmptyOctaves is set and its octave is empty.
            return new GridColumnModel
                   {
                       Binding        = $"{nameof(MultiOctaveRow.GetThis)}[{index}]",
                       ValueConverter = new SoundPowerDisplayTextConverter { ShowValuesLessThan20 = ShowValuesLessThan20 || octaveInfo.ShowValuesLess20 },
                       Name           = $"Col{index}",
                       DisplayName    = octaveInfo.Header,
                       AllowSorting   = DefaultBoolean.False,
                       Index          = index + ColumnIndexOffset,
                       IsVisible      = !HideEmptyOctaves || !octaveInfo.Octave.IsEmpty,
                       Tooltip        = octaveInfo.Tooltip,
                       AllowEditing   = DefaultBoolean.Default
                    };
        }
    }
}
