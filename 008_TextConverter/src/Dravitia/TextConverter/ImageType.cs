namespace Dravitia.TextConverter
{
    /// <summary>
    /// Image formats found in RTF picture groups and HTML image tags.
    /// </summary>
    public enum ImageType
    {
        Bitmap,
        Jpg,
        Png,
        Gif,
        WMF,
        Unsupported
    }
}
