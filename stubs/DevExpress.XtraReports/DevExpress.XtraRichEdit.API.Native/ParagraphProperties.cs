// Stand-in for DevExpress's DevExpress.XtraRichEdit.API.Native.ParagraphProperties (compile-only, not served by any registry): paragraph formatting.
namespace DevExpress.XtraRichEdit.API.Native;

public class ParagraphProperties
{
    public ParagraphAlignment? Alignment { get; set; }
    public ParagraphLineSpacing? LineSpacingType { get; set; }
    public float? LineSpacingMultiplier { get; set; }
}
