using System.CodeDom.Compiler;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public static class TradeDiscountDtoExtensions
{
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static TradeDiscountDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount source)
    {
        if (source == null)
        {
            return null;
        }

        var dest = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.TradeDiscountDto
        {
            Id = source.Id,
            Deadline = source.Deadline,
            Rate = source.Rate
        };
        return dest;
    }

    public static TradeDiscountDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount source)
    {
        if (source == null)
        {
            return null;
        }

        return source.ConvertToDto(new AvaIoMappingReferenceHandler());
    }    

    internal static TradeDiscountDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount source, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var dest = source.MapToDto();
        referenceHandler.AddReference(source, dest);

        return dest;
    }    

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static TradeDiscount MapFromDto(this TradeDiscountDto source)
    {
        if (source == null)
        {
            return null;
        }

        var dest = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount
        {
            Deadline = source.Deadline,
            Rate = source.Rate,
            Id = source.Id
        };
        return dest;
    }
    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount ConvertFromDto(this TradeDiscountDto source)
    {
        if (source == null)
        {
            return null;
        }

        return source.ConvertFromDto(new AvaIoMappingReferenceHandler());
    }    

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount ConvertFromDto(this TradeDiscountDto source, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var dest = source.MapFromDto();
        referenceHandler.AddReference(source, dest);

        return dest;
    }
}
