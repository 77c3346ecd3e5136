/*
 * Turns an RtfImageSegment back into embeddable markup: either an RTF picture group carrying the
 * bytes as hex text, or an HTML img tag carrying a base64 data URI. Both methods throw on a null
 * segment and return null when the content is null or empty. Each method uses the optional
 * IRtfImageConverter only for the one format it cannot emit directly: GIF for RTF and Windows
 * bitmaps for HTML. When that converter is missing or returns nothing, the result is null rather
 * than an exception.
 */
using Dravitia.TextConverter.Rtf;
using System;

namespace Dravitia.TextConverter
{
    public static class ImageExtensions
    {
        /// <summary>
        /// Builds a group such as {\pict\pngblip 0A1B}. Unlike the HTML method, an image type
        /// outside the four listed cases, including ImageType.Unsupported, throws
        /// NotSupportedException instead of giving null.
        /// </summary>
        public static string ToRtfImage(this RtfImageSegment imageSegment, IRtfImageConverter rtfImageConverter = null)
        {
            if (imageSegment == null)
            {
                throw new ArgumentNullException(nameof(imageSegment));
            }

            if (imageSegment.Content == null || imageSegment.Content.Length == 0)
            {
                return null;
            }
            string pictureGroupName;
            switch (imageSegment.ImageType)
            {
                case ImageType.Bitmap:
                    pictureGroupName = @"{\pict\dibitmap";
                    break;
                case ImageType.Jpg:
                    pictureGroupName = @"{\pict\jpegblip";
                    break;
                case ImageType.Png:
                    pictureGroupName = @"{\pict\pngblip";
                    break;
                // GIF gets the PNG picture group because its bytes are converted to PNG further
                // down before they are hex-encoded.
                case ImageType.Gif:
                    pictureGroupName = @"{\pict\pngblip";
                    break;
                default:
                    throw new NotSupportedException($"Picture type {imageSegment.ImageType} is not supported.");
            }

            if (pictureGroupName == null)
            {
                return null;
            }

            byte[] content = imageSegment.Content;
            // A GIF needs the converter. Without one, or when conversion returns null, the method
            // returns null, so GIF bytes are never written under a PNG label.
            if (imageSegment.ImageType == ImageType.Gif)
            {
                if (rtfImageConverter == null)
                {
                    return null;
                }
                content = rtfImageConverter.ConvertGifToPng(imageSegment.Content);
                if (content == null)
                {
                    return null;
                }
            }

            // For bytes 0x0A and 0x1B, BitConverter gives "0A-1B". Removing the dashes leaves the
            // uppercase hex stream "0A1B".
            var byteString = BitConverter.ToString(content).Replace("-", "");
            // The space separates the control words from the hex data, and the appended brace
            // closes the group opened in pictureGroupName.
            var group = $"{pictureGroupName} {byteString}" + "}";
            return group;
        }

        /// <summary>
        /// Returns an img tag with a base64 data URI, or null for empty content, an unsupported
        /// type, or a bitmap that cannot be converted. A null segment throws ArgumentNullException.
        /// </summary>
        public static string ToHtmlImageTagOrNull(this RtfImageSegment imageSegment, IRtfImageConverter imageConverter = null)
        {
            if (imageSegment == null)
            {
                throw new ArgumentNullException(nameof(imageSegment));
            }

            if (imageSegment.Content == null || imageSegment.Content.Length == 0)
            {
                return null;
            }
            string base64Image;


            var header = "data:image/";
            switch (imageSegment.ImageType)
            {
                // PNG, JPG and GIF bytes are embedded unchanged and only the subtype after
                // data:image/ differs. For example, bytes 0x01 0x02 0x03 encode to "AQID".
                case ImageType.Png:
                    base64Image = Convert.ToBase64String(imageSegment.Content);
                    header += "png";
                    break;
                case ImageType.Jpg:
                    base64Image = Convert.ToBase64String(imageSegment.Content);
                    header += "jpg";
                    break;
                case ImageType.Gif:
                    base64Image = Convert.ToBase64String(imageSegment.Content);
                    header += "gif";
                    break;
                // A bitmap is emitted only after conversion to PNG. A missing converter, or a null
                // or empty result from it, gives null.
                case ImageType.Bitmap:
                    if (imageConverter != null)
                    {
                        var convertedPngImagecontent = imageConverter.ConvertWindowsDeviceIndependentBitmapToPng(imageSegment.Content);
                        if (convertedPngImagecontent != null
                            && convertedPngImagecontent.Length > 0)
                        {
                            base64Image = Convert.ToBase64String(convertedPngImagecontent);
                            header += "png";
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                    break;
                case ImageType.Unsupported:
                default:
                    return null;
            }

            // For a PNG holding bytes 0x01 0x02 0x03, this produces <img
            // src="data:image/png;base64,AQID" />.
            return $"<img src=\"{header};base64,{base64Image}\" />";
        }
    }
}
