// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Exceptions.NoConverterException (compile-only, not served by any registry): no unit converter is available.
namespace Dorvolia.Wpf.WiSel.Base.Exceptions;

public class NoConverterException : Exception
{
    public NoConverterException() : base("no converter") { }
    public NoConverterException(object converter, Unit from, Unit to) : base($"no conversion from {from} to {to}") { }
}
