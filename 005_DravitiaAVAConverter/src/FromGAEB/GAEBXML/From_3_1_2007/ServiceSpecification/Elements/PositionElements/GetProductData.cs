/*
 * Copies the product block of a GAEB XML item onto a position's product data: the vendor address,
 * free additional texts and a list of articles. The constructor rejects any null argument, and Get
 * does the work. Each call to Get replaces the position's ProductData with a fresh object, so
 * earlier product data is discarded rather than merged. Every rich text element is serialized back
 * to XML and passed through the shared HTML reader. Product-level texts and each article's texts
 * follow the same accumulation rule: the first non-blank text is assigned, and later ones are
 * appended after a line break.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        private readonly tgProduct _gaebProduct;
        private readonly Contents.ServiceSpecificationContents.Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public GetProductData(tgProduct gaebProduct,
            Contents.ServiceSpecificationContents.Position position,
            GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void Get()
        {
            _position.ProductData = new Contents.ServiceSpecificationContents.ProductData();
            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();
                // The vendor is created only when an address element exists; otherwise Vendor
                // stays unset on the new product data.
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }
            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var addText in _gaebProduct.AddText)
                {
                    var serializedText = addText.Serialize();
                    var deserializedText = _gaebHtmlReader.DeserializeDescription(serializedText);
                    // Emptiness is judged on the HTML short text, but the plain-text form is what
                    // gets stored or appended.
                    if (!string.IsNullOrWhiteSpace(deserializedText.HtmlShortText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = deserializedText.ShortTextAsPlainText;
                        }
                        else
                        {
                            // Later texts are joined with Environment.NewLine, so two texts "A"
                            // and "B" give "A", then a newline, then "B".
                            _position.ProductData.ShortText += Environment.NewLine + deserializedText.ShortTextAsPlainText;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(deserializedText.HtmlLongText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            // Long texts are kept as HTML, unlike short texts, and are joined with
                            // a line break in the same way.
                            _position.ProductData.HtmlLongText = deserializedText.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + deserializedText.HtmlLongText;
                        }
                    }
                }
            }
            if (_gaebProduct.ShouldSerializeArticle())
            {
                foreach (var article in _gaebProduct.Article)
                {
                    // One ArticleData is built per source article. Fields whose elements are
                    // absent keep their defaults, and the article is still added.
                    var converted = new Contents.ServiceSpecificationContents.ArticleData();
                    if (article.ShouldSerializeQty())
                    {
                        converted.Quantity = article.Qty;
                    }
                    if (article.ShouldSerializeQU())
                    {
                        converted.UnitTag = article.QU;
                    }
                    if (article.ShouldSerializeBrand())
                    {
                        converted.Name = article.Brand;
                    }
                    if (article.ShouldSerializeArtNo())
                    {
                        converted.ArticleNumber = article.ArtNo;
                    }
                    if (article.ShouldSerializeArtOutline())
                    {
                        var serializedText = article.ArtOutline.Serialize();
                        var deserializedText = _gaebHtmlReader.DeserializeDescription(serializedText);
                        // The long text is used only when the short text is null; an empty short
                        // text is kept as it is.
                        converted.Description = deserializedText.ShortTextAsPlainText ?? deserializedText.LongTextAsPlainText;
                    }
                    if (article.ShouldSerializeAddText())
                    {
                        foreach (var addText in article.AddText)
                        {
                            var serializedText = addText.Serialize();
                            var deserializedText = _gaebHtmlReader.DeserializeDescription(serializedText);
                            if (!string.IsNullOrWhiteSpace(deserializedText.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(converted.ShortText))
                                {
                                    // The same assign-first, then-append rule as for the
                                    // product-level texts applies here, separately for each
                                    // article.
                                    converted.ShortText = deserializedText.ShortTextAsPlainText;
                                }
                                else
                                {
                                    converted.ShortText += Environment.NewLine + deserializedText.ShortTextAsPlainText;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(deserializedText.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(converted.HtmlLongText))
                                {
                                    converted.HtmlLongText = deserializedText.HtmlLongText;
                                }
                                else
                                {
                                    converted.HtmlLongText += Environment.NewLine + deserializedText.HtmlLongText;
                                }
                            }
                        }
                    }
                    // Articles are appended in source order.
                    _position.ProductData.Articles.Add(converted);
                }
            }
        }
    }
}
