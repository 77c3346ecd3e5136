/*
 * Defines a product data transfer shape with an identifier, vendor party information, article
 * data, short text, long text and HTML long text.
 */
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class ProductDataDto
    {
        public Guid Id { get; set; }

        public PartyInformationDto Vendor { get; set; }

        public List<ArticleDataDto> Articles { get; set; }

        public string ShortText { get; set; }

        public string LongText { get; set; }

        public string HtmlLongText { get; set; }
    }
}
