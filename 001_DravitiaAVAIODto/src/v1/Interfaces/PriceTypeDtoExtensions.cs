using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.IO.Dto.v1.Interfaces;

public static class PriceTypeDtoExtensions
{
    /// <summary>
    /// Converts a <see cref="PriceType" /> instance to a <see cref="PriceTypeDto" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="PriceType" /> instance.</param>
    /// <returns>The converted <see cref="PriceTypeDto" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static PriceTypeDto ConvertToDto(this PriceType source)
    {
        return source switch
        {
            PriceType.WithTotal => PriceTypeDto.WithTotal,
            PriceType.WithoutTotal => PriceTypeDto.WithoutTotal,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(Dravitia.AVA.Interfaces.PriceType)} is not supported"),
        };
    }

    /// <summary>
    /// Converts a <see cref="PriceTypeDto" /> instance to a <see cref="PriceType" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="PriceTypeDto" /> instance.</param>
    /// <returns>The converted <see cref="PriceType" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static PriceType ConvertFromDto(this PriceTypeDto source)
    {
        return source switch
        {
            PriceTypeDto.WithTotal => PriceType.WithTotal,
            PriceTypeDto.WithoutTotal => PriceType.WithoutTotal,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(PriceTypeDto)} is not supported"),
        };
    }
}
