/*
 * Generated two-way mapping between the model's PriceRoundingMode and PriceRoundingModeDto,
 * pairing Normal, Floor and Ceiling by name. ProjectDto calls ConvertToDto to set its default
 * rounding mode.
 */
using Riok.Mapperly.Abstractions;
using Dravitia.AVA.Abstracts;
namespace Dravitia.AVA.IO.Dto.v1;

[global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
public static partial class PriceRoundingModeDtoExtensions
{
    public static PriceRoundingModeDto ConvertToDto(this Dravitia.AVA.Abstracts.PriceRoundingMode source)
    {
        // Any value outside the three named members, such as a cast integer, raises
        // ArgumentOutOfRangeException carrying that value.
        var target = source switch
        {
            Dravitia.AVA.Abstracts.PriceRoundingMode.Normal => PriceRoundingModeDto.Normal,
            Dravitia.AVA.Abstracts.PriceRoundingMode.Floor => PriceRoundingModeDto.Floor,
            Dravitia.AVA.Abstracts.PriceRoundingMode.Ceiling => PriceRoundingModeDto.Ceiling,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source),source,$"The value of enum {nameof(Dravitia.AVA.Abstracts.PriceRoundingMode)} is not supported"),
        };
        return target;
    }

    public static Dravitia.AVA.Abstracts.PriceRoundingMode ConvertFromDto(this PriceRoundingModeDto source)
    {
        // Mirrors ConvertToDto, so a round trip returns the original member.
        var target = source switch
        {
            PriceRoundingModeDto.Normal => Dravitia.AVA.Abstracts.PriceRoundingMode.Normal,
            PriceRoundingModeDto.Floor => Dravitia.AVA.Abstracts.PriceRoundingMode.Floor,
            PriceRoundingModeDto.Ceiling => Dravitia.AVA.Abstracts.PriceRoundingMode.Ceiling,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source),source,$"The value of enum {nameof(PriceRoundingModeDto)} is not supported"),
        };
        return target;
    }
}
