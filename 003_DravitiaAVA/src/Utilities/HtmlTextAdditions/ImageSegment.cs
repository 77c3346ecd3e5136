/*
 * Segment holding decoded image bytes and their format for long-text conversion.
 */
using Dravitia.TextConverter;

namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public class ImageSegment : LongTextSegment
    {
        public ImageType ImageType { get; set; }
        public byte[] ImageData { get; set; }
    }
}
