/*
 * Converts one GAEB XML 3.2.3 order item into a Position for the given project. The constructor
 * only stores the project, the source item and the HTML reader. Get builds a new Position and
 * calls AddCommerceProperties first, because the later price steps divide by the price basis that
 * method stores. Get then fills IDs, texts, unit, quantity, prices, tax rate and item character,
 * with optional plugin hooks before and after. Get and AddCommerceProperties share
 * _returnPosition, so AddCommerceProperties depends on Get having created it.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements
{
    /// <summary>
    /// Each instance is bound to one order item, but Get can be called repeatedly and each call
    /// yields a separate Position.
    /// </summary>
    internal class GetPositionFromOrderItem
    {
        private readonly Project _project;
        private tgOrderItem _gaebXmlPosition;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// The Position being built: replaced at the start of every Get and filled in place by
        /// AddCommerceProperties.
        /// </summary>
        private Position _returnPosition;

        public GetPositionFromOrderItem(Project givenProject, tgOrderItem givenGaebXmlPosition, GAEBHtmlReader gaebHtmlReader)
        {
            // The exception for a missing project or item carries no parameter name, unlike the
            // reader check below.
            if (givenProject == null || givenGaebXmlPosition == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaebXmlPosition = givenGaebXmlPosition;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        /// <summary>
        /// The plugin is optional; with null both hooks are skipped and the conversion is
        /// unchanged.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            // A fresh Position per call keeps results of earlier calls from being modified by
            // later ones.
            _returnPosition = new Position();

            // The start hook sees an empty Position, before any source value has been copied.
            importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);

            // First, if there's an ID
            if (_gaebXmlPosition.ShouldSerializeID())
            {
                // Blank or whitespace IDs are ignored, leaving GaebXmlId at its default.
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
                {
                    _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
                }
            }

            // Must run before the price section, which reads CommerceProperties.PriceBasis to
            // scale prices.
            AddCommerceProperties();

            // Indicates if it's a service or not
            if (_gaebXmlPosition.ServiceSpecified)
            {
                // Only an explicit Yes changes ServiceType; No or an absent flag keeps the
                // Position's default.
                if (_gaebXmlPosition.Service == tgYesNo.Yes)
                {
                    _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
                }
            }

            // Set the position number
            _returnPosition.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, _gaebXmlPosition.OrderPosNo);

            // Setting the full description
            var convertedDescription = default(DeserializedDescription);

            // The description ID is copied only when non-blank; the texts come from the HTML
            // reader either way.
            if (_gaebXmlPosition.ShouldSerializeDescription() && (_gaebXmlPosition.Description != null))
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    // Offer texts (BidComm) are serialized and passed along with the description
                    // so the reader can merge them.
                    convertedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    convertedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            // No full description, but maybe texts in "BidComm" - these are optional texts for an offer
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                // With no description, the reader gets null for it and builds the texts from the
                // offer texts alone.
                convertedDescription = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            // Stays null when the item has neither a description nor offer texts, so the text
            // fields and AdditionType keep their defaults.
            if (convertedDescription != null)
            {
                _returnPosition.HtmlLongText = convertedDescription.HtmlLongText;
                _returnPosition.HtmlShortText = convertedDescription.HtmlShortText;
                _returnPosition.AdditionType = convertedDescription.AdditionType;
            }

            // Set the measurement unit
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                // QU wins when both units are present; AQU is used only as a fallback.
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            else if (_gaebXmlPosition.ShouldSerializeAQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.AQU;
            }

            // Add the quantity
            if (_gaebXmlPosition.QtySpecified)
            {
                // Invariant culture keeps the decimal point fixed, e.g. 12.5 becomes "12.5" and
                // never "12,5".
                _returnPosition.QuantityComponents.Add(new Calculation
                {
                    Formula = _gaebXmlPosition.Qty.ToString(CultureInfo.InvariantCulture)
                });
            }

            // Add price and charging rule
            var unitPrice = default(decimal);
            // OfferPrice takes precedence; NetPrice is then only used to derive a deduction
            // factor.
            if (_gaebXmlPosition.OfferPriceSpecified)
            {
                // Ensures there is one price component to hold the value; an existing one is
                // reused.
                if (_returnPosition.PriceComponents.Count() < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }

                unitPrice = _gaebXmlPosition.OfferPrice;

                // Prices are given per price basis, e.g. OfferPrice 250 with PriceBasis 100 gives
                // a unit price of 2.5. A zero or missing basis leaves the price unscaled and
                // avoids dividing by zero.
                if (_returnPosition.CommerceProperties?.PriceBasis.HasValue == true
                    && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    unitPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }

                _returnPosition.PriceComponents.First().Values.Add(new Calculation
                {
                    Formula = unitPrice.ToString(CultureInfo.InvariantCulture)
                });

                // Check for price deductions or surcharges
                if (unitPrice != 0 && _gaebXmlPosition.NetPriceSpecified && _gaebXmlPosition.NetPrice != _gaebXmlPosition.OfferPrice)
                {
                    // A net price of zero means the whole price is deducted, so the factor is 1.
                    // The unitPrice != 0 guard above keeps the division below from failing.
                    if (_gaebXmlPosition.NetPrice == 0)
                    {
                        _returnPosition.DeductionFactor = 1;
                    }
                    else
                    {
                        var netPrice = _gaebXmlPosition.NetPrice;
                        if (_returnPosition.CommerceProperties?.PriceBasis.HasValue == true
                            && _returnPosition.CommerceProperties.PriceBasis != 0)
                        {
                            netPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                        }

                        // The fraction removed from the unit price: unit 2.5 and net 2.25 (both
                        // after basis scaling) give 1 - 0.9 = 0.1.
                        var newDeductionFactor = 1 - (netPrice / unitPrice);
                        _returnPosition.DeductionFactor = newDeductionFactor;
                    }
                }
            }

            // Only NetPrice is given
            else if (_gaebXmlPosition.NetPriceSpecified)
            {
                // Without an offer price the net price becomes the unit price, scaled by the price
                // basis the same way, and no deduction factor is set.
                var calculatedPrice = _gaebXmlPosition.NetPrice;
                if (_returnPosition.CommerceProperties?.PriceBasis.HasValue == true
                    && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    calculatedPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }

                // No price components set yet
                if (_returnPosition.PriceComponents.Count() < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }

                _returnPosition.PriceComponents.First().Values.Add(new Calculation
                {
                    Formula = calculatedPrice.ToString(CultureInfo.InvariantCulture)
                });
            }

            // Set the VAT/TaxRate    
            if (_gaebXmlPosition.VATSpecified)
            {
                // Requires at least one service specification in the project. A rate equal to that
                // specification's TaxRate is not stored on the position.
                if (_gaebXmlPosition.VAT != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    // VAT is given in percent and stored as a fraction, e.g. 19 becomes 0.19.
                    _returnPosition.TaxRate = _gaebXmlPosition.VAT * 0.01M;
                }
            }

            // Set is optional (Alternativpostion)
            if (_gaebXmlPosition.ItemCharaSpecified)
            {
                // Both handled characters exclude the position from totals. Any other value leaves
                // PriceType and PositionType at their defaults.
                switch (_gaebXmlPosition.ItemChara)
                {
                    case tgOrderItemItemChara.provis:
                        _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                        _returnPosition.PositionType = Interfaces.PositionType.Optional;
                        break;
                    case tgOrderItemItemChara.alternate:
                        _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                        _returnPosition.PositionType = Interfaces.PositionType.Alternative;
                        break;
                }
            }

            // The end hook receives the finished Position and may still change it before it is
            // returned.
            importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);

            return _returnPosition;
        }

        /// <summary>
        /// CommerceProperties is created lazily, only when at least one commerce value exists, so
        /// it stays null otherwise. That is why Get reads it with null-conditional access.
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
                // The numeric EAN is stored as text in invariant culture so its digits do not
                // depend on the current culture.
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
                _returnPosition.CommerceProperties ??= new CommerceProperties();
                // The stored basis is what Get divides offer and net prices by.
                _returnPosition.CommerceProperties.PriceBasis = _gaebXmlPosition.PriceBasis;
            }

            // Customer base item
            if (_gaebXmlPosition.ShouldSerializeRefItems()
                && _gaebXmlPosition.RefItems.ShouldSerializeCustomer()
                && _gaebXmlPosition.RefItems.Customer.Any()
                && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.Customer.First()))
            {
                // Only the first customer reference is used, and only if it is not blank; further
                // entries are ignored.
                _returnPosition.CommerceProperties ??= new CommerceProperties();
                _returnPosition.CommerceProperties.CustomerBaseItemNumber = _gaebXmlPosition.RefItems.Customer.First();
            }

            // Customer base item sub number
            if (_gaebXmlPosition.ShouldSerializeRefItems()
                && _gaebXmlPosition.RefItems.ShouldSerializeCustomerSubNo()
                && _gaebXmlPosition.RefItems.CustomerSubNo.Any()
                && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.CustomerSubNo.First()))
            {
                // As with the customer item, only a non-blank first sub number is taken.
                _returnPosition.CommerceProperties ??= new CommerceProperties();
                _returnPosition.CommerceProperties.SubPositionIdentifier = _gaebXmlPosition.RefItems.CustomerSubNo.First();
            }
        }
    }
}
