/*
 * Builds an RtfImageSegment from the hex text and the control words of an RTF picture group.
 * RtfImageMetadata determines the image type from the controls, and the hex digits are read two at
 * a time into bytes. A bitmap is swapped for PNG bytes when a converter is given and returns a
 * result.
 */
using Antlr4.Runtime;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.TextConverter.Rtf
{
    public static class RtfImageParser
    {
        public static RtfImageSegment GetPictureSegment(string content,
            List<string> controls,
            IRtfImageConverter imageConverter)
        {
            var rtfImageMetadata = new RtfImageMetadata(controls);
            byte[] imageContent = null;
            try
            {
                // Reads two hex digits at every even offset, so "0A1B" gives 0x0A, 0x1B. An odd
                // length, a non-hex digit or null content throws, and the catch below leaves
                // imageContent null.
                imageContent = Enumerable.Range(0, content.Length)
                    .Where(x => x % 2 == 0)
                    .Select(x => System.Convert.ToByte(content.Substring(x, 2), 16))
                    .ToArray();
            }
            catch
            {
                // Just return no image segment
            }

            // If the converter returns null, the original bitmap bytes are kept with the type
            // Bitmap.
            if (rtfImageMetadata.ImageType == ImageType.Bitmap && imageConverter != null)
            {
                var convertedPngImagecontent = imageConverter.ConvertWindowsDeviceIndependentBitmapToPng(imageContent);
                if (convertedPngImagecontent != null)
                {
                    return new RtfImageSegment
                    {
                        ImageType = ImageType.Png,
                        Content = convertedPngImagecontent
                    };
                }
            }

            return new RtfImageSegment
            {
                Content = imageContent,
                ImageType = rtfImageMetadata.ImageType
            };
        }
    }
}
