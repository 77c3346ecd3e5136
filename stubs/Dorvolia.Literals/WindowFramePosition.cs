// Stand-in for the host program's Dorvolia.Literals.WindowFramePosition (compile-only, not served by any registry): where a louvre sits in a window frame.
namespace Dorvolia.Literals;

public enum WindowFramePosition
{
    NoFrame,
    OutsideWingOuterHat
}
