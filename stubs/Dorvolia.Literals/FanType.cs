// Stand-in for the host program's Dorvolia.Literals.FanType (compile-only, not served by any registry): the fan a sound source is computed from.
namespace Dorvolia.Literals;

public enum FanType
{
    None
}
