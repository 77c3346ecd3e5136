/*
 * Maps one GAEB XML 3.3 order item onto a new Position, taking the item number schema and the
 * default tax rate from the given project. The constructor only stores the project, the source
 * item and the HTML reader. Get builds a fresh Position on each call. It fills the commerce
 * properties first, because the price mapping afterwards divides by the price basis stored there.
 * Descriptions and bidder comments are serialized and passed to the HTML reader, which returns
 * long text, short text and addition type. An optional plugin receives the same Position instance
 * before and after mapping.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    internal class GetPositionFromOrderItem
    {
        private readonly Project _project;
        private tgOrderItem _gaebXmlPosition;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Replaced at the start of every Get call. AddCommerceProperties writes into it, so it
        /// works only after Get has created the instance.
        /// </summary>
        private Position _returnPosition;

        public GetPositionFromOrderItem(Project givenProject, tgOrderItem givenGaebXmlPosition, GAEBHtmlReader gaebHtmlReader)
        {
            // Project and source item are both required. This exception carries no parameter name,
            // unlike the one thrown for the reader below.
            if (givenProject == null || givenGaebXmlPosition == null)
            {
                throw new ArgumentNullException();
            }

            this._project = givenProject;
            this._gaebXmlPosition = givenGaebXmlPosition;
            this._gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public Position Get(IConverterPlugin importPlugin = null)
        {
            this._returnPosition = new Position();
            // The plugin sees an empty Position here, because no field has been mapped yet.
            importPlugin?.HandlePositionStart(this._returnPosition, this._gaebXmlPosition);

            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            // Has to run before the price section, which reads CommerceProperties.PriceBasis to
            // scale prices.
            AddCommerceProperties();

            if (_gaebXmlPosition.ServiceSpecified && _gaebXmlPosition.Service == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Needs ProjectInformation on the project, because the schema from there is combined
            // with the raw OrderPosNo.
            _returnPosition.ItemNumber = new AVA.Contents.ItemNumber(_project.ProjectInformation.ItemNumberSchema, _gaebXmlPosition.OrderPosNo);

            DeserializedDescription descriptions = null;
            // Bidder comments are passed together with the description when both exist. If there
            // is no description, the comments are passed alone and the description argument is
            // null.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    descriptions = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    descriptions = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                descriptions = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }
            // If neither a description nor bidder comments exist, the text fields and addition
            // type keep their defaults.
            if (descriptions != null)
            {
                _returnPosition.HtmlLongText = descriptions.HtmlLongText;
                _returnPosition.HtmlShortText = descriptions.HtmlShortText;
                _returnPosition.AdditionType = descriptions.AdditionType;
            }

            // Unit
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                // QU takes precedence. AQU is used only when no QU is serialized.
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            else if (_gaebXmlPosition.ShouldSerializeAQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.AQU;
            }

            if (_gaebXmlPosition.QtySpecified)
            {
                // The quantity becomes a single formula string in invariant culture, so 12.5
                // becomes "12.5" whatever the current locale.
                _returnPosition.QuantityComponents.Add(new Calculation()
                {
                    Formula = _gaebXmlPosition.Qty.ToString(CultureInfo.InvariantCulture)
                });
            }

            // With an offer price, that price becomes the unit price and any differing net price
            // is turned into a deduction factor. Without one, the net price below becomes the unit
            // price directly.
            if (_gaebXmlPosition.OfferPriceSpecified)
            {
                // Creates a component only when none exists, so the value always lands in the
                // first component.
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }

                decimal convertedPriceToDivideByFactor = _gaebXmlPosition.OfferPrice;
                // Converts a price per basis quantity into a unit price, e.g. OfferPrice 250 with
                // PriceBasis 100 gives 2.5. A null or zero basis leaves the price unchanged, which
                // avoids dividing by zero.
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != decimal.Zero)
                {
                    convertedPriceToDivideByFactor = convertedPriceToDivideByFactor / _returnPosition.CommerceProperties.PriceBasis.Value;
                }

                _returnPosition.PriceComponents.First().Values.Add(new Calculation() { Formula = convertedPriceToDivideByFactor.ToString(CultureInfo.InvariantCulture) });
                // The zero check on the divisor protects the ratio below. No factor is set when
                // the net price equals the offer price.
                if (convertedPriceToDivideByFactor != decimal.Zero && _gaebXmlPosition.NetPriceSpecified && _gaebXmlPosition.NetPrice != _gaebXmlPosition.OfferPrice)
                {
                    if (_gaebXmlPosition.NetPrice == decimal.Zero)
                    {
                        // A net price of zero means the whole offer price is deducted, so the
                        // factor is 1.
                        _returnPosition.DeductionFactor = decimal.One;
                    }
                    else
                    {
                        decimal convertedPriceToUseForCalculation = _gaebXmlPosition.NetPrice;
                        if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != decimal.Zero)
                        {
                            // The net price is scaled by the same basis as the offer price. Their
                            // ratio is therefore the same as for the unscaled prices.
                            convertedPriceToUseForCalculation = convertedPriceToUseForCalculation / _returnPosition.CommerceProperties.PriceBasis.Value;
                        }

                        // factor = 1 - net/offer, e.g. offer 100 and net 90 give 1 - 0.9 = 0.1.
                        decimal calculatedDeduction = -(convertedPriceToUseForCalculation / convertedPriceToDivideByFactor) + decimal.One;
                        _returnPosition.DeductionFactor = calculatedDeduction;
                    }
                }
            }
            else if (_gaebXmlPosition.NetPriceSpecified)
            {
                // In this branch no deduction factor is computed. The net price, scaled by the
                // price basis in the same way, is the only price value.
                decimal convertedNetPrice = _gaebXmlPosition.NetPrice;
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != decimal.Zero)
                {
                    convertedNetPrice = convertedNetPrice / _returnPosition.CommerceProperties.PriceBasis.Value;
                }

                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation() { Formula = convertedNetPrice.ToString(CultureInfo.InvariantCulture) });
            }

            // Needs at least one service specification in the project. The rate is stored only
            // when it differs from that specification's tax rate, and is converted from percent,
            // e.g. 19 becomes 0.19.
            if (_gaebXmlPosition.VATSpecified && _gaebXmlPosition.VAT != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
            {
                _returnPosition.TaxRate = _gaebXmlPosition.VAT * 0.01M;
            }

            if (_gaebXmlPosition.ItemCharaSpecified)
            {
                // Only provis and alternate are mapped, both to prices without total. Any other
                // value leaves price and position type at their defaults.
                switch (_gaebXmlPosition.ItemChara)
                {
                    case tgOrderItemItemChara.provis:
                        _returnPosition.PriceType = PriceType.WithoutTotal;
                        _returnPosition.PositionType = PositionType.Optional;
                        break;
                    case tgOrderItemItemChara.alternate:
                        _returnPosition.PriceType = PriceType.WithoutTotal;
                        _returnPosition.PositionType = PositionType.Alternative;
                        break;
                }
            }

            // The plugin receives the finished Position and can still change it before it is
            // returned.
            importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            return _returnPosition;
        }

        /// <summary>
        /// CommerceProperties is created only when at least one source field is present, so it
        /// stays null for plain items. This is why the price code reads PriceBasis through a
        /// null-conditional access.
        /// </summary>
        private void AddCommerceProperties()
        {
            if (_gaebXmlPosition.ShouldSerializeArtNo())
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.ArticleNumber = _gaebXmlPosition.ArtNo;
            }

            if (_gaebXmlPosition.ShouldSerializeArtNoID())
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.IlnArticleNumber = _gaebXmlPosition.ArtNoID;
            }

            if (_gaebXmlPosition.EANSpecified)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                // The numeric EAN is converted to a string in invariant culture.
                _returnPosition.CommerceProperties.EanGtinArticleNumber = _gaebXmlPosition.EAN.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlPosition.ShouldSerializeCatalogNo())
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.CatalogueNumber = _gaebXmlPosition.CatalogNo;
            }

            if (_gaebXmlPosition.ShouldSerializeCatalogArtNo())
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.CatalogueArticleNumber = _gaebXmlPosition.CatalogArtNo;
            }

            if (_gaebXmlPosition.PriceBasisSpecified)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.PriceBasis = _gaebXmlPosition.PriceBasis;
            }

            // Customer base item number
            if (_gaebXmlPosition.ShouldSerializeRefItems()
                && _gaebXmlPosition.RefItems.ShouldSerializeCustomer()
                && _gaebXmlPosition.RefItems.Customer.Any()
                && _gaebXmlPosition.RefItems.Customer.First().ShouldSerializeValue()
                && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.Customer.First().Value))
            {
                // Only the first customer reference is used, and only when its value is not blank.
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.CustomerBaseItemNumber = _gaebXmlPosition.RefItems.Customer.First().Value;
            }

            // Customer subnumbers for leistungsnummernsystems
            if (_gaebXmlPosition.ShouldSerializeRefItems()
                && _gaebXmlPosition.RefItems.ShouldSerializeCustomerSubNo()
                && _gaebXmlPosition.RefItems.CustomerSubNo.Any()
                && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.CustomerSubNo.First()))
            {
                // Only the first customer subnumber is used, and only when it is not blank.
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.SubPositionIdentifier = _gaebXmlPosition.RefItems.CustomerSubNo.First();
            }
        }
    }
}
