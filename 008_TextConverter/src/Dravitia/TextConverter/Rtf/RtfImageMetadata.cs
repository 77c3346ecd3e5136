using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.TextConverter.Rtf
{
    internal class RtfImageMetadata
    {
        private readonly List<string> _controls;
        public RtfImageMetadata(List<string> controls)
        {
            _controls = controls;
            DiBitmap = GetInteger(@"\dibitmap");
            Width = GetInteger(@"\picw");
            ScaleX = GetInteger(@"\picscalex");
            ScaleY = GetInteger(@"\picscaley");
            Binary = GetInteger(@"\bin");

            if (DiBitmap != null || controls.Any(c => c.StartsWith(@"\dibitmap", StringComparison.Ordinal)))
            {
                ImageType = ImageType.Bitmap;
            }
            else if(controls.Any(c => c.StartsWith(@"\pngblip", StringComparison.Ordinal)))
            {
                ImageType = ImageType.Png;
            }
            else if(controls.Any(c => c.StartsWith(@"\jpegblip", StringComparison.Ordinal)))
            {
                ImageType = ImageType.Jpg;
            }
            else
            {
                ImageType = ImageType.Unsupported;
            }
        }

        public ImageType ImageType { get; set; }

        /// <summary>
        /// This specifies that the image is in Windows device-independent bitmap
        /// (DIB) device-independent format.
        /// </summary>
        public int? DiBitmap { get; }

        public int? Width { get; }
        public int? ScaleX { get; }
        public int? ScaleY { get; }

        /// <summary>
        /// Optional unsigned integer N. If present, means binary data will be
        /// present, starting after the single space following the control.
        /// If omitted, the assumption is the data is ASCII hex encoded.
        /// (N is the number of bytes
        /// in the group of binary data. Binary data or ASCII hex data ends at
        /// the closing brace at the end of the group.)
        /// </summary>
        public int? Binary { get; }

        private int? GetInteger(string controlName)
        {
            var controlString = _controls.FirstOrDefault(c => c.StartsWith(controlName, StringComparison.OrdinalIgnoreCase));
            if (controlString != null
                && controlString.Length > controlName.Length
                && int.TryParse(controlString.Substring(controlName.Length), out int value))
            {
                return value;
            }

            return null;
        }
    }
}
