/*
 * Holds the plain text produced from one RTF text run.
 */
namespace Dravitia.TextConverter.Rtf
{
    public class RtfTextSegment : RtfSegment
    {
        public string Text { get; set; }
    }
}
