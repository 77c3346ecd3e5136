/*
 * Scales an image into a new bitmap using GDI+ high-quality settings. The settings are public
 * properties, set to defaults in the constructor and applied on every `Resize` call. With
 * `keepRatio`, the longer side keeps its requested length and the shorter side is scaled down
 * proportionally.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Dorvolia.Wpf.Dimensioning.Reports.Drawing
{
    public class ExtendedReportImageResizer
    {
        public ExtendedReportImageResizer()
        {
            // `SourceCopy` overwrites the destination pixels instead of blending with them, so the
            // source's alpha values are copied as they are.
            this.CompositingMode = CompositingMode.SourceCopy;
            this.CompositingQuality = CompositingQuality.HighQuality;
            this.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SmoothingMode = SmoothingMode.HighQuality;
            this.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }

        public CompositingMode CompositingMode { get; set; }

        public CompositingQuality CompositingQuality { get; set; }

        public InterpolationMode InterpolationMode { get; set; }

        public SmoothingMode SmoothingMode { get; set; }

        public PixelOffsetMode PixelOffsetMode { get; set; }

        /// <summary>
        /// For example, a 1000x500 image with a 775x775 request gives height = 500/1000*775 =
        /// 387.5, truncated to 387, so the result is 775x387. Square images keep both requested
        /// values. If a very thin source truncates a side to 0, the `Bitmap` constructor throws.
        /// The caller owns and must dispose the returned bitmap.
        /// </summary>
        public Bitmap Resize(Image image, int width, int height, bool keepRatio = true)
        {
            if (keepRatio)
            {
                if (image.Width > image.Height)
                {
                    height = (int)((float)image.Height / (float)image.Width * height);
                }
                if (image.Height > image.Width)
                {
                    width = (int)((float)image.Width / (float)image.Height * width);
                }
            }
            var rectangle = new Rectangle(0, 0, width, height);
            var bitmap = new Bitmap(width, height);

            // The resolution of the source image needs to be set for
            // the resized image as well, otherwise the resolution will default
            // to 96 DPI.

            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingMode = this.CompositingMode;
                graphics.CompositingQuality = this.CompositingQuality;
                graphics.InterpolationMode = this.InterpolationMode;
                graphics.SmoothingMode = this.SmoothingMode;
                graphics.PixelOffsetMode = this.PixelOffsetMode;

                using (var wrapMode = new ImageAttributes())
                {
                    // `TileFlipXY` mirrors the source at its edges, so bicubic sampling near the
                    // border does not blend in pixels from outside the image.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                    return bitmap;
                }
            }
        }
    }
}
