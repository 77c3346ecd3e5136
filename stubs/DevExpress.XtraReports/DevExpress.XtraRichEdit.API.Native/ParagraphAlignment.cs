// Stand-in for DevExpress's DevExpress.XtraRichEdit.API.Native.ParagraphAlignment (compile-only, not served by any registry): how paragraph lines are aligned.
namespace DevExpress.XtraRichEdit.API.Native;

public enum ParagraphAlignment
{
    Left,
    Right,
    Center,
    Justify
}
