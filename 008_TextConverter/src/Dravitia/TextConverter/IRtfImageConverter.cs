namespace Dravitia.TextConverter
{
    /// <summary>
    /// Converts image data that RTF or HTML cannot hold as it is. The library's caller hands in an
    /// implementation; where none is given, such images are left out.
    /// </summary>
    public interface IRtfImageConverter
    {
        byte[] ConvertGifToPng(byte[] gifImage);

        byte[] ConvertWindowsDeviceIndependentBitmapToPng(byte[] deviceIndependentBitmap);
    }
}
