/*
 * Translates SpecialAwardKind to SpecialAwardKindDto and back, pairing each of four named members
 * with the member of the same name: Unspecified, MaintenanceContract, OutlineContract and
 * OutlineForMaintenanceContract. Matching is by name in the switch arms, so the two enums' numeric
 * values need not agree. A value that matches no arm, such as an undefined integer cast to the
 * enum, throws ArgumentOutOfRangeException with the parameter name and the value.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class SpecialAwardKindDtoExtensions
{
    public static SpecialAwardKindDto ConvertToDto(this global::Dravitia.AVA.Contents.SpecialAwardKind source)
    {
        // Example: OutlineForMaintenanceContract becomes
        // SpecialAwardKindDto.OutlineForMaintenanceContract; a member added to either enum without
        // an arm here reaches the throwing default.
        return source switch
        {
            global::Dravitia.AVA.Contents.SpecialAwardKind.Unspecified => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.Unspecified,
            global::Dravitia.AVA.Contents.SpecialAwardKind.MaintenanceContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.MaintenanceContract,
            global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineContract,
            global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineForMaintenanceContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineForMaintenanceContract,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum SpecialAwardKind is not supported"),
        };
    }

    public static global::Dravitia.AVA.Contents.SpecialAwardKind ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto source)
    {
        // Reverse direction with the same four pairs, so converting to DTO and back returns the
        // original listed value.
        return source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.Unspecified => global::Dravitia.AVA.Contents.SpecialAwardKind.Unspecified,
            global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.MaintenanceContract => global::Dravitia.AVA.Contents.SpecialAwardKind.MaintenanceContract,
            global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineContract => global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineContract,
            global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineForMaintenanceContract => global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineForMaintenanceContract,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum SpecialAwardKindDto is not supported"),
        };
    }
}
