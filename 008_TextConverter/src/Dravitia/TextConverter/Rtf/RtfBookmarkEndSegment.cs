/*
 * Marks where a bookmark closes; Identifier holds the group's text.
 */
namespace Dravitia.TextConverter.Rtf
{
    public class RtfBookmarkEndSegment : RtfSegment
    {
        public string Identifier { get; set; }
    }
}
