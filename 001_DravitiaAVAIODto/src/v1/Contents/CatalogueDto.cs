using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class CatalogueDto
{
    public Guid Id { get; set; }

    public string GaebXmlId { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public CatalogueTypeDto CatalogueType { get; set; }

    public string CatalogueTypeDetail { get; set; }
}


// "Id" is a special member which is not mapped implicitly

[Mapper(IgnoreObsoleteMembersStrategy = IgnoreObsoleteMembersStrategy.Both)]
public static partial class CatalogueDtoExtensions
{
    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static CatalogueDto ConvertToDto(this Catalogue source)
        => source.ConvertToDto(new AvaIoMappingReferenceHandler());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static CatalogueDto ConvertToDto(
        this Catalogue source,
        IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        CatalogueDto catalogueDto = MapToDto(source);
        referenceHandler.AddReference(source, catalogueDto);

        return catalogueDto;
    }

    [MapProperty(nameof(IdElement.Id), nameof(CatalogueDto.Id))]
    [MapProperty(nameof(Catalogue.CatalogueType), nameof(CatalogueDto.CatalogueType), Use = nameof(MapToCatalogueTypeDto))]
    private static partial CatalogueDto MapToDto(this Catalogue source);

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static Catalogue ConvertFromDto(this CatalogueDto source)
        => source.ConvertFromDto(new AvaIoMappingReferenceHandler());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static Catalogue ConvertFromDto(
        this CatalogueDto source,
        IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        Catalogue catalogue = MapFromDto(source);
        referenceHandler.AddReference(source, catalogue);

        return catalogue;
    }

    [MapProperty(nameof(CatalogueDto.Id), nameof(IdElement.Id))]
    [MapProperty(nameof(CatalogueDto.CatalogueType), nameof(Catalogue.CatalogueType), Use = nameof(MapToCatalogueType))]
    private static partial Catalogue MapFromDto(this CatalogueDto source);

    #region Enums
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static CatalogueTypeDto MapToCatalogueTypeDto(CatalogueType source)
    {
        return source switch
        {
            CatalogueType.Unknown => CatalogueTypeDto.Unknown,
            CatalogueType.Location => CatalogueTypeDto.Location,
            CatalogueType.DIN276 => CatalogueTypeDto.DIN276,
            CatalogueType.CostUnit => CatalogueTypeDto.CostUnit,
            CatalogueType.WorkCategory => CatalogueTypeDto.WorkCategory,
            CatalogueType.OenormB1801CostGroup => CatalogueTypeDto.OenormB1801CostGroup,
            CatalogueType.BIM => CatalogueTypeDto.BIM,
            CatalogueType.Attachment => CatalogueTypeDto.Attachment,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(CatalogueType)} is not supported"),
        };
    }

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static CatalogueType MapToCatalogueType(CatalogueTypeDto source)
    {
        return source switch
        {
            CatalogueTypeDto.Unknown => CatalogueType.Unknown,
            CatalogueTypeDto.Location => CatalogueType.Location,
            CatalogueTypeDto.DIN276 => CatalogueType.DIN276,
            CatalogueTypeDto.CostUnit => CatalogueType.CostUnit,
            CatalogueTypeDto.WorkCategory => CatalogueType.WorkCategory,
            CatalogueTypeDto.OenormB1801CostGroup => CatalogueType.OenormB1801CostGroup,
            CatalogueTypeDto.BIM => CatalogueType.BIM,
            CatalogueTypeDto.Attachment => CatalogueType.Attachment,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(CatalogueTypeDto)} is not supported"),
        };
    }
    #endregion
}
