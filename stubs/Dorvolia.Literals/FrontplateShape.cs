// Stand-in for the host program's Dorvolia.Literals.FrontplateShape (compile-only, not served by any registry): the shape of an air outlet's front plate.
namespace Dorvolia.Literals;

public enum FrontplateShape
{
    Rund,
    Quadratisch,
    DoppelseitigerSchlitzanschluss,
    Schlitz
}
