/*
 * Fills a position's ProductData from a GAEB XML product: a vendor address, combined additional
 * texts, and one ArticleData for each article. Get always replaces any ProductData already on the
 * position. Each additional-text fragment is serialized and then read back through GAEBHtmlReader.
 * Short texts are kept as plain text and long texts as HTML, and several fragments are joined with
 * Environment.NewLine. Article-level additional texts follow the same rules as product-level ones
 * but are stored on each article.
 */
using System;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// All three arguments are required, and null throws immediately.
        /// </summary>
        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void Get()
        {
            // A fresh ProductData is created on every call, so a second call discards anything the
            // first one produced.
            _position.ProductData = new ProductData();
            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();

                // The vendor object is created first because ReadAdress fills an existing
                // instance.
                ProjectInformation.GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }
            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var addText in _gaebProduct.AddText)
                {
                    var descriptionString = addText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(descriptionString);
                    // Presence is checked on the HTML short text, but the plain-text version is
                    // stored. With fragments "A" and "B", the result is "A" + NewLine + "B". A
                    // whitespace-only existing value counts as empty and is replaced.
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = deserializedDescription.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + deserializedDescription.ShortTextAsPlainText;
                        }
                    }

                    // Long texts are joined as HTML strings with a NewLine between them, so no
                    // HTML wrapper is added around the combined result.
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
                    // An article is added even when none of its optional fields are present.
                    var newArticle = new ArticleData();
                    if (article.ShouldSerializeQty())
                    {
                        newArticle.Quantity = article.Qty;
                    }
                    if (article.ShouldSerializeQU())
                    {
                        newArticle.UnitTag = article.QU;
                    }
                    if (article.ShouldSerializeBrand())
                    {
                        newArticle.Name = article.Brand;
                    }
                    if (article.ShouldSerializeArtNo())
                    {
                        newArticle.ArticleNumber = article.ArtNo;
                    }
                    if (article.ShouldSerializeArtOutline())
                    {
                        var outlineString = article.ArtOutline.Serialize();
                        var deserializedOutline = _gaebHtmlReader.DeserializeDescription(outlineString);
                        // The plain long text is used only when the plain short text is null. An
                        // empty short text is kept as it is.
                        newArticle.Description = deserializedOutline.ShortTextAsPlainText ?? deserializedOutline.LongTextAsPlainText;
                    }
                    // Article texts are combined with the same short and long rules as the
                    // product-level texts above, but into this article.
                    if (article.ShouldSerializeAddText())
                    {
                        foreach (var addText in article.AddText)
                        {
                            var descriptionString = addText.Serialize();
                            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(descriptionString);
                            if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(newArticle.ShortText))
                                {
                                    newArticle.ShortText = deserializedDescription.ShortTextAsPlainText;
                                }
                                else
                                {
                                    newArticle.ShortText += Environment.NewLine + deserializedDescription.ShortTextAsPlainText;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(newArticle.HtmlLongText))
                                {
                                    newArticle.HtmlLongText = deserializedDescription.HtmlLongText;
                                }
                                else
                                {
                                    newArticle.HtmlLongText += Environment.NewLine + deserializedDescription.HtmlLongText;
                                }
                            }
                        }
                    }
                    _position.ProductData.Articles.Add(newArticle);
                }
            }
        }
    }
}
