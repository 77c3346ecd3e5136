// Stand-in for DevExpress's DevExpress.XtraPrinting.BrickPagePair (compile-only, not served by any registry): a brick and its page, the target of an in-document link.
namespace DevExpress.XtraPrinting;

public class BrickPagePair
{
    private BrickPagePair(Page page) { Page = page; }
    public Page Page { get; }
    public static BrickPagePair Create(Brick brick, Page page) => new(page);
}
