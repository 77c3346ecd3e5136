// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.IUniversalUnitConverter (compile-only, not served by any registry): converts values between units.
namespace Dorvolia.Logic.Common.Contracts;

public interface IUniversalUnitConverter
{
    bool CanConvert(Unit from, Unit to);
    decimal Convert(decimal value, Unit from, Unit to);
}
