/*
 * Data carrier for an article: Guid identifier, name, article number, decimal quantity, unit tag,
 * description, and short, long and HTML long texts.
 */
using System;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public class ArticleDataDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string ArticleNumber { get; set; }

    public decimal Quantity { get; set; }

    public string UnitTag { get; set; }

    public string Description { get; set; }

    public string ShortText { get; set; }

    public string LongText { get; set; }

    public string HtmlLongText { get; set; }
}
