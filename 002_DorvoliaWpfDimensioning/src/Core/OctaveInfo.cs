/*
 * Wraps an Octave with the per-column display settings that the grid factories read: header,
 * tooltip, whether a summary is shown and whether values below 20 are shown.
 */
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class OctaveInfo
    {
        public OctaveInfo( Octave octave )
        {
            Octave = octave;
        }

        public Octave Octave { get; }

        public OctaveType OctaveType { get; set; }

        public string Header { get; set; }

        public string Tooltip { get; set; }

        public bool ShowSummary { get; set; }

        public bool AllowEditing { get; set; }

        public bool ShowValuesLess20 { get; set; }
    }
}
