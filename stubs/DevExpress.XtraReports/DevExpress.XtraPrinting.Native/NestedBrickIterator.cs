// Stand-in for DevExpress's DevExpress.XtraPrinting.Native.NestedBrickIterator (compile-only, not served by any registry): walks the bricks of a page; the stand-in's bricks do not nest, so it walks the list as given.
namespace DevExpress.XtraPrinting.Native;

public class NestedBrickIterator
{
    private readonly IList<Brick> bricks;
    private int index = -1;
    public NestedBrickIterator(IList<Brick> bricks) { this.bricks = bricks; }
    public Brick CurrentBrick => index >= 0 && index < bricks.Count ? bricks[index] : null;
    public bool MoveNext() => ++index < bricks.Count;
}
