// Stand-in for DevExpress's DevExpress.XtraPrinting.PrintingSystemBase (compile-only, not served by any registry): the document a report creates, as pages of bricks; the stand-in renders nothing, so it holds no pages.
namespace DevExpress.XtraPrinting;

public class PrintingSystemBase
{
    public List<Page> Pages { get; } = new();
}
