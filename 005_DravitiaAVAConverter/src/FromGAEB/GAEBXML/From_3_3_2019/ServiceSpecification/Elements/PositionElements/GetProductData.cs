/*
 * Fills a Position's ProductData from a GAEB XML 3.3 tgProduct. It reads the vendor address
 * through GetPartyInformation.ReadAdress and merges every product AddText into one short text and
 * one HTML long text. It adds one ArticleData per Article, with quantity, unit, brand, article
 * number, description and its own merged texts. Each call to Get replaces any ProductData already
 * on the position.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void Get()
        {
            // Replaces earlier product data, so repeated calls do not accumulate texts or
            // articles.
            _position.ProductData = new ProductData();

            // Product Vendor
            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            // Product short and long text
            if (_gaebProduct.ShouldSerializeAddText())
            {
                // Texts from all AddText entries are merged, in order, into single strings.
                foreach (var gaebProductAddText in _gaebProduct.AddText)
                {
                    var rawHtml = gaebProductAddText.Serialize();
                    var deserializedProductDescription = _gaebHtmlReader.DeserializeDescription(rawHtml);
                    // The check is on the HTML short text, but the plain-text version is stored.
                    // For example, two entries with short texts "A" and "B" give "A", a newline
                    // and "B".
                    if (!string.IsNullOrWhiteSpace(deserializedProductDescription.HtmlShortText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = deserializedProductDescription.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + deserializedProductDescription.ShortTextAsPlainText;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(deserializedProductDescription.HtmlLongText))
                    {
                        // The long text stays HTML; several entries are joined with
                        // Environment.NewLine rather than an HTML break.
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            _position.ProductData.HtmlLongText = deserializedProductDescription.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + deserializedProductDescription.HtmlLongText;
                        }
                    }
                }
            }

            // Product Article(s)
            if (_gaebProduct.ShouldSerializeArticle())
            {
                foreach (var gaebArticle in _gaebProduct.Article)
                {
                    var avaArticle = new ArticleData();

                    if (gaebArticle.ShouldSerializeQty())
                    {
                        // Quantity and unit are taken independently, so an article can have one
                        // without the other.
                        avaArticle.Quantity = gaebArticle.Qty;
                    }

                    if (gaebArticle.ShouldSerializeQU())
                    {
                        avaArticle.UnitTag = gaebArticle.QU;
                    }

                    if (gaebArticle.ShouldSerializeBrand())
                    {
                        avaArticle.Name = gaebArticle.Brand;
                    }

                    if (gaebArticle.ShouldSerializeArtNo())
                    {
                        avaArticle.ArticleNumber = gaebArticle.ArtNo;
                    }

                    // Article description
                    if (gaebArticle.ShouldSerializeArtOutline())
                    {
                        var rawHtml = gaebArticle.ArtOutline.Serialize();
                        var deserializedHtml = _gaebHtmlReader.DeserializeDescription(rawHtml);
                        // Falls back to the long plain text only when the short plain text is
                        // null; an empty short text is kept as it is.
                        avaArticle.Description = deserializedHtml.ShortTextAsPlainText ?? deserializedHtml.LongTextAsPlainText;
                    }

                    // Product texts, from article
                    if (gaebArticle.ShouldSerializeAddText())
                    {
                        foreach (var gaebArticleAddText in gaebArticle.AddText)
                        {
                            var rawHtml = gaebArticleAddText.Serialize();
                            var deserializedHtmlDescription = _gaebHtmlReader.DeserializeDescription(rawHtml);
                            // Same merge rule as for product texts, but it collects into this
                            // article's own fields.
                            if (!string.IsNullOrWhiteSpace(deserializedHtmlDescription.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(avaArticle.ShortText))
                                {
                                    avaArticle.ShortText = deserializedHtmlDescription.ShortTextAsPlainText;
                                }
                                else
                                {
                                    avaArticle.ShortText += Environment.NewLine + deserializedHtmlDescription.ShortTextAsPlainText;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(deserializedHtmlDescription.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(avaArticle.HtmlLongText))
                                {
                                    avaArticle.HtmlLongText = deserializedHtmlDescription.HtmlLongText;
                                }
                                else
                                {
                                    avaArticle.HtmlLongText += Environment.NewLine + deserializedHtmlDescription.HtmlLongText;
                                }
                            }
                        }
                    }

                    // Every Article entry becomes an ArticleData, even when none of its fields
                    // were present.
                    _position.ProductData.Articles.Add(avaArticle);
                }
            }
        }
    }
}
