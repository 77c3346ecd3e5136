// Stand-in for DevExpress's DevExpress.XtraPrinting.VisualBrick (compile-only, not served by any registry): a visible brick; Value carries the Tag of the report control that printed it.
namespace DevExpress.XtraPrinting;

public class VisualBrick : Brick
{
    public object Value { get; set; }
    public BrickPagePair NavigationPair { get; set; }
}
