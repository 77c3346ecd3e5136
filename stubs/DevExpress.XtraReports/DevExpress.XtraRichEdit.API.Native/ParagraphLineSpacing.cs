// Stand-in for DevExpress's DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing (compile-only, not served by any registry): how paragraph line spacing is given.
namespace DevExpress.XtraRichEdit.API.Native;

public enum ParagraphLineSpacing
{
    Single,
    Multiple
}
