/*
 * Fills a Position's ProductData from a GAEB XML 3.1 tgProduct. Get replaces any existing
 * ProductData, then reads the vendor address, the product-level AddText entries and each Article,
 * each only when its ShouldSerialize check is true. Text parts go through the shared
 * GAEBHtmlReader, and repeated AddText entries are joined with line breaks rather than
 * overwritten. Get returns nothing; the result exists only on the position passed to the
 * constructor.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using tgArticle = Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgArticle;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        private readonly tgProduct _gaebProduct;
        private readonly Position _position;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Use this to retrieve product data for a position
        /// </summary>
        /// <param name="gaebProduct"></param>
        /// <param name="position"></param>
        /// <param name="gaebHtmlReader"></param>
        public GetProductData(tgProduct gaebProduct, Position position, GAEBHtmlReader gaebHtmlReader)
        {
            // All three arguments are required; the exception names whichever one is missing.
            _gaebProduct = gaebProduct ?? throw new ArgumentNullException(nameof(gaebProduct));
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void Get()
        {
            // Always a fresh object, so a second call to Get discards the first call's articles
            // and texts instead of duplicating them.
            _position.ProductData = new ProductData();

            // Vendor
            if (_gaebProduct.ShouldSerializeAddress())
            {
                // The vendor object is created first because ReadAdress fills the instance it is
                // given.
                _position.ProductData.Vendor = new PartyInformation();
                ProjectInformation.GetPartyInformation
                    .ReadAdress(_position.ProductData.Vendor, _gaebProduct.Address);
            }

            // AddText (Substitute for ShortText and Description)
            if (_gaebProduct.ShouldSerializeAddText())
            {
                foreach (var addText in _gaebProduct.AddText)
                {
                    // Each AddText is serialized back to XML so the HTML reader can split it into
                    // short and long text.
                    string addTextString = addText.Serialize();
                    var addTextObject = _gaebHtmlReader.DeserializeDescription(addTextString);

                    // The check uses the HTML short text but the plain-text form is stored; for
                    // example, two AddTexts with short texts "A" and "B" give "A", a newline, then
                    // "B".
                    if (!string.IsNullOrWhiteSpace(addTextObject.HtmlShortText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.ShortText))
                        {
                            _position.ProductData.ShortText = addTextObject.ShortTextAsPlainText;
                        }
                        else
                        {
                            _position.ProductData.ShortText += Environment.NewLine + addTextObject.ShortTextAsPlainText;
                        }
                    }

                    // Long text stays HTML and is joined with Environment.NewLine, not with an
                    // HTML break.
                    if (!string.IsNullOrWhiteSpace(addTextObject.HtmlLongText))
                    {
                        if (string.IsNullOrWhiteSpace(_position.ProductData.HtmlLongText))
                        {
                            _position.ProductData.HtmlLongText = addTextObject.HtmlLongText;
                        }
                        else
                        {
                            _position.ProductData.HtmlLongText += Environment.NewLine + addTextObject.HtmlLongText;
                        }
                    }
                }
            }

            // Article
            if (_gaebProduct.ShouldSerializeArticle())
            {
                // One ArticleData is built per Article element, in document order.
                foreach (var element in _gaebProduct.Article)
                {
                    ArticleData newArticle = new ArticleData();

                    // Qty
                    if (element.ShouldSerializeQty())
                    {
                        newArticle.Quantity = element.Qty;
                    }

                    // QU (Unit of Measurement)
                    if (element.ShouldSerializeQU())
                    {
                        newArticle.UnitTag = element.QU;
                    }

                    // Brand
                    if (element.ShouldSerializeBrand())
                    {
                        newArticle.Name = element.Brand;
                    }

                    // ArtNo
                    if (element.ShouldSerializeArtNo())
                    {
                        newArticle.ArticleNumber = element.ArtNo;
                    }

                    // ArtOutline - Substitute for Description
                    if (element.ShouldSerializeArtOutline())
                    {
                        // ArtOutline is parsed the same way as AddText.
                        var artOutline = _gaebHtmlReader
                            .DeserializeDescription(element.ArtOutline.Serialize());
                        // Plain short text is preferred; long text is used only when the short
                        // text is null, not when it is empty.
                        newArticle.Description = artOutline.ShortTextAsPlainText
                                                 ?? artOutline.LongTextAsPlainText;
                    }

                    // Article data can occur multiple times, too, the order of xml elements isn't really stable and conform to the XSD
                    if (element.ShouldSerializeAddText())
                    {
                        // Same joining rule as the product-level AddText, but applied to this
                        // article's own texts.
                        foreach (var elementAddText in element.AddText)
                        {
                            string addTextString = elementAddText.Serialize();
                            var addText = _gaebHtmlReader.DeserializeDescription(addTextString);

                            if (!string.IsNullOrWhiteSpace(addText.HtmlShortText))
                            {
                                if (string.IsNullOrWhiteSpace(newArticle.ShortText))
                                {
                                    newArticle.ShortText = addText.ShortTextAsPlainText;
                                }
                                else
                                {
                                    newArticle.ShortText += Environment.NewLine + addText.ShortTextAsPlainText;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(addText.HtmlLongText))
                            {
                                if (string.IsNullOrWhiteSpace(newArticle.HtmlLongText))
                                {
                                    newArticle.HtmlLongText = addText.HtmlLongText;
                                }
                                else
                                {
                                    newArticle.HtmlLongText += Environment.NewLine + addText.HtmlLongText;
                                }
                            }
                        }
                    }

                    // Added even when none of the optional article fields were present.
                    _position.ProductData.Articles.Add(newArticle);
                }
            }
        }
    }
}
