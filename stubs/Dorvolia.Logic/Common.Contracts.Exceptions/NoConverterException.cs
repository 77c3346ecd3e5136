// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.Exceptions.NoConverterException (compile-only, not served by any registry): no unit converter is available.
namespace Dorvolia.Logic.Common.Contracts.Exceptions;

public class NoConverterException : Exception
{
    public NoConverterException() : base("no converter") { }
}
