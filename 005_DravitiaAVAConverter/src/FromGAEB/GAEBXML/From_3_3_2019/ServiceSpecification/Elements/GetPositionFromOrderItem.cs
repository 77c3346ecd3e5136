/*
 * Turns one GAEB XML 3.3 order item into a Position of the project's service specification,
 * reading the item's ID, GUID, commerce data, texts, unit, quantity, prices, VAT and item
 * character. The constructor stores the project, the order item and the HTML reader, and Get
 * builds a new Position in the _returnPosition field on each call. AddCommerceProperties writes
 * into that same field, so it only works inside Get. It must also run before the price steps,
 * because it sets the PriceBasis they divide by. An optional plugin sees the position before
 * anything is filled in and again just before it is returned.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
{
    /// <summary>
    /// Converts one order item per instance, and each call to Get converts it again into a new
    /// Position.
    /// </summary>
    internal class GetPositionFromOrderItem
    {
        private readonly Project _project;
        private tgOrderItem _gaebXmlPosition;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Holds the position Get is building; AddCommerceProperties fills it too, so it is only
        /// meaningful during a call to Get.
        /// </summary>
        private Position _returnPosition;

        public GetPositionFromOrderItem(Project givenProject, tgOrderItem givenGaebXmlPosition, GAEBHtmlReader gaebHtmlReader)
        {
            // A null project or order item throws without a parameter name, while the reader gets
            // its own check that names it.
            if (givenProject == null || givenGaebXmlPosition == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaebXmlPosition = givenGaebXmlPosition;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public Position Get(IConverterPlugin importPlugin = null)
        {
            _returnPosition = new Position();
            // The plugin may be null; the start hook receives the still empty position together
            // with the raw order item.
            importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);

            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }
            // An absent or unparsable GUID leaves Id at whatever the new Position holds by
            // default.
            if (_gaebXmlPosition.ShouldSerializeGUID() && Guid.TryParse(_gaebXmlPosition.GUID, out var posId))
            {
                _returnPosition.Id = posId;
            }

            // Commerce Properties
            AddCommerceProperties();

            // Only an explicit No marks hourly paid work; a missing flag or Yes keeps the default
            // service type.
            if (_gaebXmlPosition.ServiceSpecified && _gaebXmlPosition.Service == tgYesNo.No)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // The item number is read against the project's own item number schema, so the same
            // OrderPosNo can come out differently in different projects.
            _returnPosition.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, _gaebXmlPosition.OrderPosNo);

            DeserializedDescription deserializedGaebDesc = null;
            // There are three cases: long text with BidComm entries, long text alone, or BidComm
            // entries alone; the last case only checks that the list is non-empty.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }
                // A position can have a description long text and standard BidComms
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    deserializedGaebDesc = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                // Or just the long text
                else
                {
                    deserializedGaebDesc = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                deserializedGaebDesc = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }
            // With neither a description nor BidComm entries, the long text, short text and
            // addition type stay unset.
            if (deserializedGaebDesc != null)
            {
                _returnPosition.HtmlLongText = deserializedGaebDesc.HtmlLongText;
                _returnPosition.HtmlShortText = deserializedGaebDesc.HtmlShortText;
                _returnPosition.AdditionType = deserializedGaebDesc.AdditionType;
            }

            // When both are present, QU takes precedence over AQU.
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            else if (_gaebXmlPosition.ShouldSerializeAQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.AQU;
            }
            if (_gaebXmlPosition.QtySpecified)
            {
                // The quantity becomes a formula string in invariant culture, so 12.5 is stored as
                // "12.5" whatever the machine's locale.
                _returnPosition.QuantityComponents.Add(new Calculation { Formula = _gaebXmlPosition.Qty.ToString(CultureInfo.InvariantCulture) });
            }

            // Either for pricing or as deduction factor
            if (_gaebXmlPosition.OfferPriceSpecified)
            {
                // The first price component is reused if one already exists, so the price value is
                // appended to it rather than to a new component.
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                var offerPrice = _gaebXmlPosition.OfferPrice;
                // Prices are stored per single unit: an offer price of 250 with a price basis of
                // 100 becomes 2.5; a basis of zero or none leaves the price as given.
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    offerPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = offerPrice.ToString(CultureInfo.InvariantCulture) });

                // A deduction factor is only set when the unit offer price is non-zero and a net
                // price that differs from the offer price is given.
                if (offerPrice != 0 && _gaebXmlPosition.NetPriceSpecified && _gaebXmlPosition.NetPrice != _gaebXmlPosition.OfferPrice)
                {
                    if (_gaebXmlPosition.NetPrice == 0)
                    {
                        // A net price of zero means the whole price is deducted, so the factor is
                        // 1.
                        _returnPosition.DeductionFactor = 1;
                    }
                    else
                    {
                        var netPrice = _gaebXmlPosition.NetPrice;
                        if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                        {
                            netPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                        }
                        // Offer 100 and net 80 with basis 100 give 1.0 and 0.8, so the factor is
                        // -(0.8) + 1 = 0.2, a 20 percent deduction; the basis cancels out of the
                        // ratio.
                        var deductionFactor = -(netPrice / offerPrice) + 1;
                        _returnPosition.DeductionFactor = deductionFactor;
                    }
                }
            }
            else if (_gaebXmlPosition.NetPriceSpecified)
            {
                // Without an offer price, the net price becomes the unit price itself and no
                // deduction factor is set.
                var netPrice = _gaebXmlPosition.NetPrice;
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    netPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = netPrice.ToString(CultureInfo.InvariantCulture) });
            }

            // Position tax rate
            if (_gaebXmlPosition.VATSpecified && _gaebXmlPosition.VAT != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
            {
                // The GAEB percentage becomes a fraction, so 19 is stored as 0.19.
                _returnPosition.TaxRate = _gaebXmlPosition.VAT * 0.01m;
            }

            // Optional parts and alternative positions
            if (_gaebXmlPosition.ItemCharaSpecified)
            {
                // Alternative and optional positions both get a price without total; any other
                // item character leaves the defaults.
                switch (_gaebXmlPosition.ItemChara)
                {
                    case tgOrderItemItemChara.alternate:
                        _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                        _returnPosition.PositionType = Interfaces.PositionType.Alternative;
                        break;
                    case tgOrderItemItemChara.provis:
                        _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                        _returnPosition.PositionType = Interfaces.PositionType.Optional;
                        break;
                    default:
                        break;
                }
            }

            // The end hook sees the finished position just before it is returned and can still
            // change it.
            importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);

            return _returnPosition;
        }

        /// <summary>
        /// Each field found creates CommerceProperties on first use, so the property stays null
        /// when the item carries none of these values.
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
                // The numeric EAN is stored as text in invariant culture.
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

            if (_gaebXmlPosition.ShouldSerializeRefItems())
            {
                // Only the first customer reference is used, and only when its value is not blank.
                if (_gaebXmlPosition.RefItems.ShouldSerializeCustomer() &&
                    _gaebXmlPosition.RefItems.Customer.Any() &&
                    _gaebXmlPosition.RefItems.Customer.First().ShouldSerializeValue() &&
                    !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.Customer.First().Value))
                {
                    _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                    _returnPosition.CommerceProperties.CustomerBaseItemNumber = _gaebXmlPosition.RefItems.Customer.First().Value;
                }

                // As with the customer reference, only the first sub number is taken, and a blank
                // one is ignored.
                if(_gaebXmlPosition.RefItems.ShouldSerializeCustomerSubNo() &&
                    _gaebXmlPosition.RefItems.CustomerSubNo.Any() &&
                    !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.CustomerSubNo.First()))
                {
                    _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                    _returnPosition.CommerceProperties.SubPositionIdentifier = _gaebXmlPosition.RefItems.CustomerSubNo.First();
                }
            }
        }
    }
}
