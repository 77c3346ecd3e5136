/*
 * Fills a position's ProductData from a GAEB XML 3.2 (2014) product element. Get replaces any
 * existing ProductData. It takes the vendor address through GetPartyInformation.ReadAdress, merges
 * the product's additional texts into short and long text, and builds one ArticleData per article.
 * Each article gets its quantity, unit, brand, article number, outline and its own additional
 * texts. Every text element is serialized back to XML and parsed by the shared GAEBHtmlReader,
 * which supplies the HTML and plain-text variants used here. All three constructor arguments are
 * required.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public void Get()
        {
            // Assigning a new ProductData first means the appends below never mix with data from
            // an earlier call.
            _position.ProductData = new ProductData();

            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new Contents.PartyInformation();
                // ReadAdress writes into the vendor object just created, so the vendor exists only
                // when the product has an address.
                ProjectInformation.GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            #region AddText

            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var addText in _gaebProduct.AddText)
                {
                    var serializedAddText = addText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddText);

                    // The check is on the HTML short text, but the plain-text version is what gets
                    // stored. Texts after the first are joined with a newline, so "a" then "b"
                    // gives "a" + NewLine + "b".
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

                    // Long text keeps its HTML form and is joined with a newline in the same way
                    // as the short text.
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

            #endregion


            #region Article

            if (_gaebProduct.ShouldSerializeArticle())
            {
                // Every article is added to Articles, even when none of its optional fields is
                // present.
                foreach (var article in _gaebProduct.Article)
                {
                    var articleData = new ArticleData();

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
                        articleData.Name = article.Brand;
                    }

                    if (article.ShouldSerializeArtNo())
                    {
                        articleData.ArticleNumber = article.ArtNo;
                    }

                    if (article.ShouldSerializeArtOutline())
                    {
                        var deserializedOutline = _gaebHtmlReader.DeserializeDescription(article.ArtOutline.Serialize());
                        // The long text is used only when the short plain text is null; an empty
                        // short text is kept as it is.
                        articleData.Description = deserializedOutline.ShortTextAsPlainText ?? deserializedOutline.LongTextAsPlainText;
                    }

                    if (article.ShouldSerializeAddText())
                    {
                        // An article's additional texts are merged into that article's ShortText
                        // and HtmlLongText by the same rules as the product-level texts.
                        foreach (var addText in article.AddText)
                        {
                            var serializedAddText = addText.Serialize();
                            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddText);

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

                    _position.ProductData.Articles.Add(articleData);

                }

            }

            #endregion
        }
    }
}
