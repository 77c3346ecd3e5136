// Stand-in for DevExpress's DevExpress.XtraPrinting.BrickPagePair (compile-only, not served by any registry): a brick and its page, the target of an in-document link.
namespace DevExpress.XtraPrinting;

public class BrickPagePair
{
    private BrickPagePair(Brick brick, Page page) { Brick = brick; Page = page; }
    public Brick Brick { get; }
    public Page Page { get; }
    public static BrickPagePair Create(Brick brick, Page page) => new(brick, page);
}
