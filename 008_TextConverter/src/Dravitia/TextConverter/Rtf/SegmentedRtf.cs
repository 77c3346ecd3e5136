/*
 * Ordered list of segments produced while walking a parsed RTF document.
 */
using System.Collections.Generic;

namespace Dravitia.TextConverter.Rtf
{
    public class SegmentedRtf
    {
        public List<RtfSegment> Segments { get; } = new List<RtfSegment>();
    }
}
