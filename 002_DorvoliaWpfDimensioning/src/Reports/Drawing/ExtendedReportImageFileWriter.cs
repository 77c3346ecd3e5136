/*
 * Writes report images into a "ReportImages" folder under the local application data path and
 * doubles as a file cache. Rendered PNGs are named by the SHA-256 hex of the image name.
 * Downloaded pictures are saved as JPGs named by the raw image name. Both creation methods return
 * an existing file's path without rewriting it, and both resize through
 * `ExtendedReportImageResizer`, which keeps the aspect ratio.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Media.Imaging;
using Dorvolia.Configuration;

namespace Dorvolia.Wpf.Dimensioning.Reports.Drawing
{
    public class ExtendedReportImageFileWriter
    {
        public string TempImageDirectory => Path.Combine(PathResolver.LocalAppDataPath, "ReportImages");

        private readonly ExtendedReportImageResizer resizer;

        public ExtendedReportImageFileWriter()
        {
            this.resizer = new ExtendedReportImageResizer();
        }

        /// <summary>
        /// The bitmap is loaded from the URI and re-encoded as BMP into memory, so that
        /// `System.Drawing` can read it for resizing and JPEG output. Any exception, whether from
        /// loading, decoding or writing, makes the method return null.
        /// </summary>
        public string CreateJpgFromUri(Uri uri, Size size, string imageName)
        {
            try
            {
                this.EnsureTempDirectoryExsits();
                var bitmap = new BitmapImage(uri);
                BitmapEncoder encoder = new BmpBitmapEncoder();
                BitmapFrame frame = BitmapFrame.Create(bitmap);
                encoder.Frames.Add(frame);
                using (MemoryStream outStream = new MemoryStream())
                {
                    encoder.Save(outStream);
                    outStream.Position = 0;
                    encoder.Frames.Clear();
                    var imagePath = Path.Combine(this.TempImageDirectory, imageName + ".jpg");
                    // The existence check comes after the download and encoding, so a cached file
                    // still causes the URI to be loaded.
                    if (File.Exists(imagePath))
                    {
                        return imagePath;
                    }
                    using (Image imageFromStream = Image.FromStream(outStream))
                    using (Bitmap tmp = this.resizer.Resize(imageFromStream, size.Width, size.Height))
                    {
                        tmp.Save(imagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return imagePath;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike `CreateJpgFromUri`, this method has no catch, so resize and save exceptions reach
        /// the caller.
        /// </summary>
        public string CreatePngFromMemoryImage(Image original, Size size, string imageName)
        {
            this.EnsureTempDirectoryExsits();
            var imagePath = this.GetImagePath(imageName);
            if (this.ImageExists(imageName))
            {
                return imagePath;
            }
            using (var resized = this.resizer.Resize(original, size.Width, size.Height))
            {
                resized.Save(imagePath, System.Drawing.Imaging.ImageFormat.Png);
                return imagePath;
            }
        }

        private void EnsureTempDirectoryExsits()
        {
            if (!Directory.Exists(this.TempImageDirectory))
            {
                Directory.CreateDirectory(this.TempImageDirectory);
            }
        }

        /// <summary>
        /// Hashing gives a fixed 64-character file name made of valid characters, whatever the name
        /// contains. A name like "A-1/2" becomes 64 lowercase hex digits plus ".png". A null or
        /// whitespace name returns null.
        /// </summary>
        public string GetImagePath(string imageName)
        {
            if (string.IsNullOrWhiteSpace(imageName))
            {
                return null;
            }
            var imageNameBytes = Encoding.UTF8.GetBytes(imageName);
            var imageNameAsHash = this.ComputeSha256Hash(imageNameBytes);
            var imagePath = Path.Combine(this.TempImageDirectory, imageNameAsHash + ".png");
            return imagePath;
        }

        private string ComputeSha256Hash(byte[] data)
        {
            using var sha256 = SHA256.Create();
            var hashBytes = sha256.ComputeHash(data);

            // convert byte array into a hex string
            var stringBuilder = new StringBuilder();
            foreach (var t in hashBytes)
            {
                // Format "x2" writes two lowercase hex digits per byte, so the 32 hash bytes give
                // 64 characters.
                stringBuilder.Append(t.ToString("x2"));
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns false for a blank name, since the path is null and `File.Exists` returns false
        /// for null.
        /// </summary>
        public bool ImageExists(string imageName)
        {
            return File.Exists(this.GetImagePath(imageName));
        }
    }
}
