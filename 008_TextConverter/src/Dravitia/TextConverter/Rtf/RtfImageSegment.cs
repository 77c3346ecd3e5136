/*
 * Holds image bytes and their format, as built by RtfImageParser.
 */
namespace Dravitia.TextConverter.Rtf
{
    public class RtfImageSegment : RtfSegment
    {
        public ImageType ImageType { get; set; }
        public byte[] Content { get; set; }
    }
}
