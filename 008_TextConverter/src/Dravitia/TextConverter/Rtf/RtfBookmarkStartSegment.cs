/*
 * Marks where a bookmark opens; Identifier holds the group's text.
 */
namespace Dravitia.TextConverter.Rtf
{
    public class RtfBookmarkStartSegment : RtfSegment
    {
        public string Identifier { get; set; }
    }
}
