/*
 * Copies the product information of a GAEB 2000 position onto the converted position. Get does
 * nothing when the source has no product. Otherwise it creates a new ProductData holding the
 * vendor, the combined long text and at most one article. Supplementary texts are turned into long
 * text through ZusTextDeserializer.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ProjectInformation;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using Dravitia.TextConverter;
using System.Linq;
using static System.Environment;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements.PositionElements
{
    internal class GetProductData
    {
        /// <summary>
        /// The position and source element are required; the image converter may be null and is
        /// passed on to the text deserializer.
        /// </summary>
        public GetProductData(Position_Element gaeb2000Position, Position position, IRtfImageConverter imageConverter)
        {
            _position = position ?? throw new ArgumentNullException(nameof(position));
            _imageConverter = imageConverter;
            _gaeb2000Position = gaeb2000Position ?? throw new ArgumentNullException(nameof(gaeb2000Position));
        }

        private readonly Position_Element _gaeb2000Position;
        private readonly Position _position;
        private readonly IRtfImageConverter _imageConverter;

        public void Get()
        {
            if (_gaeb2000Position.Produkt == null)
            {
                return;
            }
            var gaeb2000Product = _gaeb2000Position.Produkt;
            // This replaces any existing ProductData, so a second call discards what the first
            // call wrote.
            _position.ProductData = new ProductData();
            if (gaeb2000Product.Adresse != null)
            {
                _position.ProductData.Vendor = GetPartyInformation.Get(gaeb2000Product.Adresse);
            }
            var longTextElements = gaeb2000Product.ZusText;
            if (longTextElements?.Count > 0)
            {
                var longTexts = string.Empty;
                // Each supplementary text is deserialized on its own, and null results are
                // skipped. The rest are joined with Environment.NewLine: texts "A" and "B" give
                // "A", a line break, "B".
                foreach (var zusText in longTextElements.Select(t => ZusTextDeserializer.DeserializeZusText(t, _imageConverter)))
                {
                    if (zusText != null)
                    {
                        // While the collected text is still blank it is replaced, not appended to,
                        // so blank leading entries leave no leading line break.
                        if (string.IsNullOrWhiteSpace(longTexts))
                        {
                            longTexts = zusText.LongText;
                        }
                        else
                        {
                            longTexts = longTexts + NewLine + zusText.LongText;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(longTexts))
                {
                    // LongText stays unset when every entry is null or blank.
                    _position.ProductData.LongText = longTexts;
                }
            }
            if (gaeb2000Product.Artikel != null)
            {
                var gaeb2000Article = gaeb2000Product.Artikel;
                // Article number, brand and short text are copied as they are, nulls included.
                var article = new ArticleData
                {
                    ArticleNumber = gaeb2000Article.ArtNr,
                    Name = gaeb2000Article.Marke,
                    ShortText = gaeb2000Article.ArtKurztext
                };
                if (gaeb2000Article.ZusText?.Count > 0)
                {
                    var longTexts = string.Empty;
                    // Same joining rule as the product long text: null results are skipped, blank
                    // leading text is replaced and entries are separated by NewLine.
                    foreach (var zusText in gaeb2000Article.ZusText.Select(t => ZusTextDeserializer.DeserializeZusText(t, _imageConverter)))
                    {
                        if (zusText != null)
                        {
                            if (string.IsNullOrWhiteSpace(longTexts))
                            {
                                longTexts = zusText.LongText;
                            }
                            else
                            {
                                longTexts = longTexts + NewLine + zusText.LongText;
                            }
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(longTexts))
                    {
                        article.LongText = longTexts;
                    }
                }
                // A product contributes at most one article.
                _position.ProductData.Articles.Add(article);
            }
        }
    }
}
