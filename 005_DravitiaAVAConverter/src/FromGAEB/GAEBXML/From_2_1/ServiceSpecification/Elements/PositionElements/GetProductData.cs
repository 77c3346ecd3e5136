/*
 * Fills a position's ProductData from a GAEB XML 2.1 product element. The vendor address is read
 * first, then each Article becomes one ArticleData. Each ArticleData takes the brand as its name,
 * the article number, a description from the outline text, and short and long text joined from all
 * AddText parts. Rich text passes through the shared HTML reader, which needs a description-shaped
 * XML fragment as input.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ProjectInformation;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            // All three arguments are required and are checked in order, so the first null one is
            // the one reported.
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(paramName: nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(paramName: nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(paramName: nameof(gaebHtmlReader));
        }

        public void Get()
        {
            // Any ProductData already on the position is replaced on each call.
            _position.ProductData = new Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData();

            if (_gaebProduct.ShouldSerializeAddress())
            {
                _position.ProductData.Vendor = new PartyInformation();
                GetPartyInformation.ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            // A product without articles ends here, keeping at most the vendor.
            if (!_gaebProduct.ShouldSerializeArticle())
            {
                return;
            }

            foreach (var gaebArticle in _gaebProduct.Article)
            {
                var articleData = new ArticleData();

                if (gaebArticle.ShouldSerializeBrand())
                {
                    articleData.Name = gaebArticle.Brand;
                }

                if (gaebArticle.ShouldSerializeArtNo())
                {
                    articleData.ArticleNumber = gaebArticle.ArtNo;
                }

                if (gaebArticle.ShouldSerializeArtOutline())
                {
                    // The article is serialized to XML, and the first ArtOutline at any depth is
                    // taken by local name, whatever its namespace.
                    var gaebArtOutlineElement = XDocument.Parse(gaebArticle.Serialize()).Descendants().FirstOrDefault(d => d.Name.LocalName == "ArtOutline");

                    if (gaebArtOutlineElement != null)
                    {
                        // Convert into OutlineText for deserialization
                        gaebArtOutlineElement.Name = gaebArtOutlineElement.Name.Namespace + "OutlineText";

                        var deserialized = _gaebHtmlReader.DeserializeDescription(gaebArtOutlineElement.ToString());

                        // The short text is preferred. The long text is used only when the short
                        // text is null, not when it is merely empty.
                        articleData.Description = deserialized.ShortTextAsPlainText ?? deserialized.LongTextAsPlainText;
                    }
                }

                if (gaebArticle.ShouldSerializeAddText())
                {
                    // Parse all AddText elements into the ProductData and concatenate them
                    foreach (var addText in gaebArticle.AddText)
                    {
                        // Each AddText is deserialized on its own. For example, two parts with
                        // short texts "A" and "B" give "A", a newline, then "B".
                        var serializedAddText = addText.Serialize();
                        var deserialized = _gaebHtmlReader.DeserializeDescription(serializedAddText);
                        // Short text as plain text
                        if (!string.IsNullOrWhiteSpace(deserialized.HtmlShortText))
                        {
                            if (string.IsNullOrWhiteSpace(articleData.ShortText))
                            {
                                articleData.ShortText = deserialized.ShortTextAsPlainText;
                            }
                            else
                            {
                                articleData.ShortText += Environment.NewLine + deserialized.ShortTextAsPlainText;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(deserialized.HtmlLongText))
                        {
                            // Long texts are kept as HTML and joined with Environment.NewLine. A
                            // part with a blank long text adds nothing.
                            if (string.IsNullOrWhiteSpace(articleData.HtmlLongText))
                            {
                                articleData.HtmlLongText = deserialized.HtmlLongText;
                            }
                            else
                            {
                                articleData.HtmlLongText += Environment.NewLine + deserialized.HtmlLongText;
                            }
                        }
                    }
                }

                // Every article is added, even one with all fields empty.
                _position.ProductData.Articles.Add(articleData);
            }
        }

        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;
    }
}
