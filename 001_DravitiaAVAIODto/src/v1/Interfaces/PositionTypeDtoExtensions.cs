using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.IO.Dto.v1.Interfaces;

public static class PositionTypeDtoExtensions
{
    /// <summary>
    /// Converts a <see cref="PositionType" /> instance to a <see cref="PositionTypeDto" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="PositionType" /> instance.</param>
    /// <returns>The converted <see cref="PositionTypeDto" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static PositionTypeDto ConvertToDto(this PositionType source)
    {
        return source switch
        {
            PositionType.Regular => PositionTypeDto.Regular,
            PositionType.Alternative => PositionTypeDto.Alternative,
            PositionType.Optional => PositionTypeDto.Optional,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(Dravitia.AVA.Interfaces.PositionType)} is not supported"),
        };
    }

    /// <summary>
    /// Converts a <see cref="PositionTypeDto" /> instance to a <see cref="PositionType" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="PositionTypeDto" /> instance.</param>
    /// <returns>The converted <see cref="PositionType" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static PositionType ConvertFromDto(this PositionTypeDto source)
    {
        return source switch
        {
            PositionTypeDto.Regular => PositionType.Regular,
            PositionTypeDto.Optional => PositionType.Optional,
            PositionTypeDto.Alternative => PositionType.Alternative,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(PositionTypeDto)} is not supported"),
        };
    }
}
