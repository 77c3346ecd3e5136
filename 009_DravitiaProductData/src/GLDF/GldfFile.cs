/*
 * Describes one archive entry by its file name, its containing folder path and its bytes.
 */
namespace Dravitia.ProductData.GLDF
{
    public class GldfFile
    {
        public string FileName { get; set; }

        public string Folder { get; set; }
        public byte[] FileContent { get; set; }
    }
}
