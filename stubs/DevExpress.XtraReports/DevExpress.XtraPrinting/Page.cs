// Stand-in for DevExpress's DevExpress.XtraPrinting.Page (compile-only, not served by any registry): one page of a created document and the bricks printed on it.
namespace DevExpress.XtraPrinting;

public class Page
{
    public int Index { get; set; }
    public List<Brick> InnerBricks { get; } = new();
}
