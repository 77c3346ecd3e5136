/*
 * Translates StandardReferenceType to StandardReferenceTypeDto and back, pairing Unknown, StLB,
 * StLK and STLBBauZ with the member of the same name, spelling and casing included. Any value
 * outside these four arms throws ArgumentOutOfRangeException carrying the value.
 * StandardizedDescriptionDtoExtensions holds private switches with the same four pairs, so the two
 * stay in step only if both are changed together.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class StandardReferenceTypeDtoExtensions
{
    public static StandardReferenceTypeDto ConvertToDto(this global::Dravitia.AVA.Contents.StandardReferenceType source)
    {
        // Example: STLBBauZ maps to StandardReferenceTypeDto.STLBBauZ, not to StLB; an unlisted
        // value reaches the throwing default.
        return source switch
        {
            global::Dravitia.AVA.Contents.StandardReferenceType.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.Unknown,
            global::Dravitia.AVA.Contents.StandardReferenceType.StLB => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLB,
            global::Dravitia.AVA.Contents.StandardReferenceType.StLK => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLK,
            global::Dravitia.AVA.Contents.StandardReferenceType.STLBBauZ => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.STLBBauZ,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum StandardReferenceType is not supported"),
        };
    }

    public static global::Dravitia.AVA.Contents.StandardReferenceType ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto source)
    {
        // Reverse of the switch above; Unknown is an ordinary member here and maps to Unknown
        // rather than throwing.
        return source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.Unknown => global::Dravitia.AVA.Contents.StandardReferenceType.Unknown,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLB => global::Dravitia.AVA.Contents.StandardReferenceType.StLB,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLK => global::Dravitia.AVA.Contents.StandardReferenceType.StLK,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.STLBBauZ => global::Dravitia.AVA.Contents.StandardReferenceType.STLBBauZ,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum StandardReferenceTypeDto is not supported"),
        };
    }
}
