/*
 * Builds a position's product data from a GAEB XML 3.3 product element. It reads the vendor
 * address, additional texts and the list of articles. The constructor takes the source product,
 * the target position and the HTML reader, and Get writes the result directly onto the position
 * instead of returning it. Both the product and each article run their additional texts through
 * the HTML reader and join them with line breaks. Each source article becomes one article entry,
 * in document order.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ProjectInformation;
using Dravitia.AVA.Contents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements.PositionElements
{
    using GAEBXML = Dravitia.GAEB.GAEBXML.Schemas.V3_3;

    internal class GetProductData
    {
        public GetProductData(GAEBXML.tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private readonly GAEBXML.tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// The method's result is a side effect on the position passed to the constructor.
        /// </summary>
        public void Get()
        {
            // Any ProductData already on the position is replaced, so calling Get twice discards
            // the first result.
            _position.ProductData = new ProductData();

            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();
                // The vendor is created only when an address exists, so Vendor stays null
                // otherwise.
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            if (_gaebProduct.ShouldSerializeAddText())
            {
                // Several additional texts are merged in order. Short texts are joined as plain
                // text and long texts are joined as HTML, each separated by Environment.NewLine.
                foreach (var addText in _gaebProduct.AddText)
                {
                    var addTextAsString = addText.Serialize();

                    var deserializeAddText = _gaebHtmlReader.DeserializeDescription(addTextAsString);
                    // The check uses the HTML short text, but the plain-text version is what gets
                    // stored.
                    if (!string.IsNullOrWhiteSpace(deserializeAddText.HtmlShortText))
                    {
                        // An existing value that is only whitespace is overwritten rather than
                        // appended to.
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = deserializeAddText.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + deserializeAddText.ShortTextAsPlainText;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(deserializeAddText.HtmlLongText))
                    {
                        // Long texts stay as HTML. Joining them with a bare newline does not add
                        // any HTML markup between them.
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            _position.ProductData.HtmlLongText = deserializeAddText.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + deserializeAddText.HtmlLongText;
                        }
                    }
                }
            }

            if (_gaebProduct.ShouldSerializeArticle())
            {
                // Every source article adds one entry, even if none of its optional fields are
                // present.
                foreach (var gaebArticle in _gaebProduct.Article)
                {
                    var article = new ArticleData();

                    if (gaebArticle.ShouldSerializeQty())
                    {
                        article.Quantity = gaebArticle.Qty;
                    }
                    if (gaebArticle.ShouldSerializeQU())
                    {
                        article.UnitTag = gaebArticle.QU;
                    }
                    if (gaebArticle.ShouldSerializeBrand())
                    {
                        article.Name = gaebArticle.Brand;
                    }
                    if (gaebArticle.ShouldSerializeArtNo())
                    {
                        article.ArticleNumber = gaebArticle.ArtNo;
                    }

                    if (gaebArticle.ShouldSerializeArtOutline())
                    {
                        var artOutlineAsString = gaebArticle.ArtOutline.Serialize();
                        var deserializedArtOutline = _gaebHtmlReader.DeserializeDescription(artOutlineAsString);
                        // The fallback to the long text applies only when the short text is null,
                        // not when it is empty.
                        article.Description = deserializedArtOutline.ShortTextAsPlainText ?? deserializedArtOutline.LongTextAsPlainText;
                    }

                    if (gaebArticle.ShouldSerializeAddText())
                    {
                        // The article's additional texts follow the same merge rule as the
                        // product-level texts above, but they accumulate on the article.
                        foreach (var gaebArtAddText in gaebArticle.AddText)
                        {
                            var gaebArtAddTextAsString = gaebArtAddText.Serialize();
                            var deserializeAddText = _gaebHtmlReader.DeserializeDescription(gaebArtAddTextAsString);
                            if (!string.IsNullOrWhiteSpace(deserializeAddText.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(article.ShortText))
                                {
                                    article.ShortText = deserializeAddText.ShortTextAsPlainText;
                                }
                                else
                                {
                                    article.ShortText += Environment.NewLine + deserializeAddText.ShortTextAsPlainText;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(deserializeAddText.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(article.HtmlLongText))
                                {
                                    article.HtmlLongText = deserializeAddText.HtmlLongText;
                                }
                                else
                                {
                                    article.HtmlLongText += Environment.NewLine + deserializeAddText.HtmlLongText;
                                }
                            }
                        }
                    }

                    _position.ProductData.Articles.Add(article);
                }

            }
        }
    }
}
