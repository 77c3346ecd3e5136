// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.Exceptions.NoBackwardConversionException (compile-only, not served by any registry): a value converter that converts one way only was asked to convert back.
namespace Dorvolia.Logic.Common.Contracts.Exceptions;

public class NoBackwardConversionException : NotSupportedException
{
    public NoBackwardConversionException(object converter) : base(converter?.GetType().Name + " converts one way only") { }
}
