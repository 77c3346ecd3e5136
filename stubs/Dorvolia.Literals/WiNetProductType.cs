// Stand-in for the host program's Dorvolia.Literals.WiNetProductType (compile-only, not served by any registry): the DorvoliaNet product types.
namespace Dorvolia.Literals;

public enum WiNetProductType
{
    AldbsnDv,
    AldbsnReDv,
    AldbsnStDv,
    AlksbnRsD1,
    AlksbnRsMD1,
    AwkbsnCaDs,
    AwkbsnCdlD
}
