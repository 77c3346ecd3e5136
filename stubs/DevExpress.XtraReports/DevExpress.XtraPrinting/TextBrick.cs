// Stand-in for DevExpress's DevExpress.XtraPrinting.TextBrick (compile-only, not served by any registry): a brick that prints text.
namespace DevExpress.XtraPrinting;

public class TextBrick : VisualBrick
{
    public string Text { get; set; }
}
