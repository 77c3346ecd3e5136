/*
 * Converts WarrantyDuration to WarrantyDurationDto and back by copying Duration unchanged and
 * translating Unit through the private Months and Years switches. There are no nested objects, so
 * the internal overloads only copy the fields and record the source-target pair with the reference
 * handler. The public overloads create a new handler for each call. Null input returns null at
 * every level.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class WarrantyDurationDtoExtensions
{
    private static WarrantyDurationDto MapToDto(this global::Dravitia.AVA.Contents.WarrantyDuration source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.WarrantyDurationDto();
        // Duration is not rescaled: Duration 24 with Unit Years becomes Duration 24 with Unit
        // Years, never 288 months.
        target.Duration = source.Duration;
        // A unit value that is neither Months nor Years throws here, so no DTO is produced or
        // registered.
        target.Unit = MapToDurationUnitDto(source.Unit);
        return target;
    }

    public static WarrantyDurationDto ConvertToDto(
        this global::Dravitia.AVA.Contents.WarrantyDuration source)
    {
        if (source == null)
            return null;

        // The new handler exists only for this call, so nothing recorded here is visible to other
        // conversions.
        return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static WarrantyDurationDto ConvertToDto(this global::Dravitia.AVA.Contents.WarrantyDuration source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapToDto();

        // Parent mappers that pass in their handler get this pair recorded alongside their own.
        referenceHandler.AddReference<global::Dravitia.AVA.Contents.WarrantyDuration>(source, target);

        return target;
    }

    private static global::Dravitia.AVA.Contents.WarrantyDuration MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.WarrantyDurationDto source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.Contents.WarrantyDuration();
        target.Duration = source.Duration;
        // Mirror of the DTO direction: the integer is copied as is and the unit is matched by
        // name.
        target.Unit = MapToDurationUnit(source.Unit);
        return target;
    }

    public static global::Dravitia.AVA.Contents.WarrantyDuration ConvertFromDto(
        this global::Dravitia.AVA.IO.Dto.v1.Contents.WarrantyDurationDto source)
    {
        if (source == null)
            return null;

        return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.WarrantyDuration ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.WarrantyDurationDto source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapFromDto();

        referenceHandler.AddReference<global::Dravitia.AVA.IO.Dto.v1.Contents.WarrantyDurationDto>(source, target);

        return target;
    }

    private static global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto MapToDurationUnitDto(global::Dravitia.AVA.Contents.DurationUnit source)
    {
        // Only the two listed units are accepted; any other value, such as an undefined integer
        // cast to DurationUnit, throws ArgumentOutOfRangeException with the value.
        return source switch
        {
            global::Dravitia.AVA.Contents.DurationUnit.Months => global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto.Months,
            global::Dravitia.AVA.Contents.DurationUnit.Years => global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto.Years,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum DurationUnit is not supported"),
        };
    }

    private static global::Dravitia.AVA.Contents.DurationUnit MapToDurationUnit(global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto source)
    {
        // Reverse mapping; Months stays Months and Years stays Years, so a round trip keeps both
        // fields.
        return source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto.Months => global::Dravitia.AVA.Contents.DurationUnit.Months,
            global::Dravitia.AVA.IO.Dto.v1.Contents.DurationUnitDto.Years => global::Dravitia.AVA.Contents.DurationUnit.Years,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum DurationUnitDto is not supported"),
        };
    }
}
