using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

// Mapperly Source Generated Mappings
[System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class ArticleDataDtoExtensions
{
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.UpdatedAt))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.UpdatedFrom))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.Calculation))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.ContextFreeHtmlLongText))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.StandardizedDescription))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.GroupTitle))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.Index))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.IsSeparatorElement))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.ParentReference))]
    private static ArticleDataDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto();
        target.Id = ((global::Dravitia.AVA.Abstracts.IdElement)source).Id;
        target.Name = source.Name;
        target.ArticleNumber = source.ArticleNumber;
        target.Quantity = source.Quantity;
        target.UnitTag = source.UnitTag;
        target.Description = source.Description;
        target.ShortText = source.ShortText;
        target.LongText = source.LongText;
        target.HtmlLongText = source.HtmlLongText;
        return target;
    }

    public static ArticleDataDto ConvertToDto(
        this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData source)
    {
        if (source == null)
            return null;

        return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static ArticleDataDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapToDto();

        referenceHandler.AddReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData>(source, target);

        return target;
    }

    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.Calculation))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.ContextFreeHtmlLongText))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.GroupTitle))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.Index))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.IsSeparatorElement))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.LongText))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.ParentReference))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.StandardizedDescription))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.UpdatedAt))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData.UpdatedFrom))]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData();
        target.Name = source.Name;
        target.ArticleNumber = source.ArticleNumber;
        target.Quantity = source.Quantity;
        target.UnitTag = source.UnitTag;
        target.Description = source.Description;
        target.ShortText = source.ShortText;

        ((global::Dravitia.AVA.Abstracts.IdElement)target).Id = source.Id;

        return target;
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData ConvertFromDto(
        this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto source)
    {
        if (source == null)
            return null;

        return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapFromDto();

        referenceHandler.AddReference<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto>(source, target);

        if ((source.LongText == null) && (source.HtmlLongText != null))
        {
            target.HtmlLongText = source.HtmlLongText;
        }
        else if ((source.LongText != null) && (source.HtmlLongText == null))
        {
            target.LongText = source.LongText;
        }
        else if (source.HtmlLongText != null)
        {
            target.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null)
        {
            target.LongText = source.LongText;
        }

        return target;
    }
}
