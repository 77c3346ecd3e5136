/*
 * Fills a position's ProductData from a GAEB XML product, with the vendor address, merged
 * additional texts and one ArticleData per article. Each Get replaces any existing ProductData, so
 * repeated calls do not duplicate articles. Several AddText entries are joined with
 * Environment.NewLine. Short texts are stored as plain text and long texts are kept as HTML, both
 * for the product and for each article.
 */
using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// All three arguments are required, and Get writes into the given position.
        /// </summary>
        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void Get()
        {
            _position.ProductData = new ProductData();
            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new Contents.PartyInformation();
                // The vendor is filled by the shared address reader used for party information.
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }
            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var addText in _gaebProduct.AddText)
                {
                    var text = addText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(text);
                    // The check is on the HTML short text, but the plain-text form is stored. An
                    // entry whose HTML short text is blank adds nothing.
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText))
                    {
                        // The first non-blank text starts the value and later texts are appended,
                        // so "A" then "B" give "A", a newline, and "B".
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = deserializedDescription.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + deserializedDescription.ShortTextAsPlainText;
                        }
                    }
                    // Long texts are merged the same way but keep their HTML markup.
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            _position.ProductData.HtmlLongText = deserializedDescription.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + deserializedDescription.HtmlLongText;
                        }
                    }
                }
            }
            if (_gaebProduct.ShouldSerializeArticle())
            {
                foreach (var article in _gaebProduct.Article)
                {
                    var articleData = new ArticleData();
                    // Each article field is copied only when its serializer flag is true; the
                    // others keep their ArticleData defaults.
                    if (article.ShouldSerializeQty())
                    {
                        articleData.Quantity = article.Qty;
                    }
                    if (article.ShouldSerializeQU())
                    {
                        articleData.UnitTag = article.QU;
                    }
                    if (article.ShouldSerializeBrand())
                    {
                        // The brand is stored as the article name.
                        articleData.Name = article.Brand;
                    }
                    if (article.ShouldSerializeArtNo())
                    {
                        articleData.ArticleNumber = article.ArtNo;
                    }
                    if (article.ShouldSerializeArtOutline())
                    {
                        var text = article.ArtOutline.Serialize();
                        var deserializedDescription = _gaebHtmlReader.DeserializeDescription(text);
                        // The plain short text is preferred; the long text is used only when the
                        // short text is null, not when it is empty.
                        articleData.Description = deserializedDescription.ShortTextAsPlainText ?? deserializedDescription.LongTextAsPlainText;
                    }
                    if (article.ShouldSerializeAddText())
                    {
                        // Article texts are merged with the same rules as the product texts above,
                        // but into this article.
                        foreach (var addText in article.AddText)
                        {
                            var text = addText.Serialize();
                            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(text);
                            if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(articleData.ShortText))
                                {
                                    articleData.ShortText = deserializedDescription.ShortTextAsPlainText;
                                }
                                else
                                {
                                    articleData.ShortText += Environment.NewLine + deserializedDescription.ShortTextAsPlainText;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(articleData.HtmlLongText))
                                {
                                    articleData.HtmlLongText = deserializedDescription.HtmlLongText;
                                }
                                else
                                {
                                    articleData.HtmlLongText += Environment.NewLine + deserializedDescription.HtmlLongText;
                                }
                            }
                        }
                    }
                    // Every article is added, even when none of its fields were present.
                    _position.ProductData.Articles.Add(articleData);
                }
            }
        }
    }
}
