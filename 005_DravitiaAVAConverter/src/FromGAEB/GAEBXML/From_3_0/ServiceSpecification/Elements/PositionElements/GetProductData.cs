/*
 * Fills a position's product data from a GAEB XML product element: vendor address, additional
 * texts and a list of articles. The constructor rejects null arguments. Get replaces any existing
 * ProductData on the position, then reads each part only when the source element says it should
 * serialize. Each additional text is serialized back to XML and passed through the shared HTML
 * reader, and its short and long results are appended to what was collected so far. Articles are
 * read in document order, and each one adds one ArticleData to the list.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ProjectInformation;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements.PositionElements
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
            // Because the object is replaced rather than reused, calling Get twice discards the
            // first result instead of appending to it.
            _position.ProductData = new ProductData();

            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();
                // ReadAdress fills the freshly created vendor object in place.
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var text in _gaebProduct.AddText)
                {
                    var textDocument = text.Serialize();
                    var readDocument = _gaebHtmlReader.DeserializeDescription(textDocument);
                    // The HTML short text decides whether anything is added, but the plain-text
                    // form is what gets stored.
                    if (!string.IsNullOrWhiteSpace(readDocument.HtmlShortText))
                    {
                        // Texts are joined with a newline: two texts "A" and "B" give "A", a
                        // newline, then "B". An empty first result gets no leading separator.
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = readDocument.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + readDocument.ShortTextAsPlainText;
                        }
                    }
                    // The long text is kept as HTML, unlike the short text, and uses the same
                    // newline joining.
                    if (!string.IsNullOrWhiteSpace(readDocument.HtmlLongText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            _position.ProductData.HtmlLongText = readDocument.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + readDocument.HtmlLongText;
                        }
                    }
                }
            }

            if (_gaebProduct.ShouldSerializeArticle())
            {
                foreach (var article in _gaebProduct.Article)
                {
                    // Each article is added even when none of its parts is present, which gives an
                    // empty ArticleData.
                    var articleData = new ArticleData();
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
                        // The article is serialized and reparsed so that the ArtOutline element
                        // can be found by its local name, whatever its namespace.
                        var xDocument = XDocument.Parse(article.Serialize());
                        var outlineText = xDocument.Descendants().FirstOrDefault(d => d.Name.LocalName == "ArtOutline");
                        if (outlineText != null)
                        {
                            // Renaming the element to OutlineText, while keeping its namespace,
                            // gives the reader an element of that name instead of ArtOutline.
                            outlineText.Name = outlineText.Name.Namespace + "OutlineText";
                            var readDocument = _gaebHtmlReader.DeserializeDescription(outlineText.ToString());
                            // If the plain short text is null, the plain long text is used
                            // instead. An empty short text is kept as it is.
                            articleData.Description = readDocument.ShortTextAsPlainText ?? readDocument.LongTextAsPlainText;
                        }
                    }

                    if (article.ShouldSerializeAddText())
                    {
                        // Article texts follow the same joining rules as the product-level texts,
                        // but are collected into the article.
                        foreach (var text in article.AddText)
                        {
                            var textDocument = text.Serialize();
                            var readDocument = _gaebHtmlReader.DeserializeDescription(textDocument);
                            if (!string.IsNullOrWhiteSpace(readDocument.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(articleData.ShortText))
                                {
                                    articleData.ShortText = readDocument.ShortTextAsPlainText;
                                }
                                else
                                {
                                    articleData.ShortText += Environment.NewLine + readDocument.ShortTextAsPlainText;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(readDocument.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(articleData.HtmlLongText))
                                {
                                    articleData.HtmlLongText = readDocument.HtmlLongText;
                                }
                                else
                                {
                                    articleData.HtmlLongText += Environment.NewLine + readDocument.HtmlLongText;
                                }
                            }
                        }
                    }
                    _position.ProductData.Articles.Add(articleData);
                }
            }
        }
    }
}
