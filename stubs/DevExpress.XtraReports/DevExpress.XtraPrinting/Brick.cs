// Stand-in for DevExpress's DevExpress.XtraPrinting.Brick (compile-only, not served by any registry): an element printed on a document page.
namespace DevExpress.XtraPrinting;

public abstract class Brick
{
}
