/*
 * Translates the AdditionType enum to AdditionTypeDto and back by matching each named member
 * (None, ByBuyer and ByBidder) to its counterpart of the same name rather than by numeric value.
 * Any other value, such as an integer cast to the enum that matches no listed member, throws
 * ArgumentOutOfRangeException naming the parameter and carrying the rejected value.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class AdditionTypeDtoExtensions
{
    public static AdditionTypeDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType source)
    {
        // Example: ByBidder maps to AdditionTypeDto.ByBidder; a member added to AdditionType
        // without an arm here falls to the throwing default.
        return source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.None,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBuyer,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBidder,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AdditionType is not supported"),
        };
    }

    /// <summary>
    /// Same name-for-name match in reverse, so a round trip returns the starting value for the
    /// three listed members.
    /// </summary>
    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto source)
    {
        return source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.None => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBuyer => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBidder => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AdditionTypeDto is not supported"),
        };
    }
}
