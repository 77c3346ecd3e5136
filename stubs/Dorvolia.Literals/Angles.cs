// Stand-in for the host program's Dorvolia.Literals.Angles (compile-only, not served by any registry): the view angle a product drawing is rendered from.
namespace Dorvolia.Literals;

public enum Angles
{
    NoRotation,
    FrontTopLeft,
    RoomFrontTopRightProjektion
}
