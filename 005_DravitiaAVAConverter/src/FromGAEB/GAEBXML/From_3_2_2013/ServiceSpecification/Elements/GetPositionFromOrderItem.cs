/*
 * Converts one GAEB XML order item into a service-specification Position. The constructor stores
 * the project, the source item and an HTML reader. Get then builds a new Position in a fixed
 * order: an optional plugin hook, ID, commerce properties, service type, item number, texts, unit,
 * quantity, prices, tax rate, position type, and a closing plugin hook. Commerce properties must
 * be filled before the prices, because the price basis stored there divides the offer and net
 * prices.
 */
using System;
using System.Globalization;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using Dravitia.AVA.Interfaces;
using Dravitia.TextConverter;
using Project = Dravitia.AVA.Project;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    class GetPositionFromOrderItem
    {
        private readonly Project _project;
        private tgOrderItem _gaebXmlPosition;
        /// <summary>
        /// Position being built. Get replaces it at the start of every call, and
        /// AddCommerceProperties writes into it, so that helper only works after this field has
        /// been assigned.
        /// </summary>
        Dravitia.AVA.Contents.ServiceSpecificationContents.Position _returnPosition;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Throws ArgumentNullException if any of the three arguments is null, so Get can use them
        /// without checks.
        /// </summary>
        public GetPositionFromOrderItem(Project givenProject, tgOrderItem givenGaebXmlPosition, GAEBHtmlReader gaebHtmlReader)
        {
            if (givenProject == null || givenGaebXmlPosition == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaebXmlPosition = givenGaebXmlPosition;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public Dravitia.AVA.Contents.ServiceSpecificationContents.Position Get(IConverterPlugin importPlugin = null)
        {
            _returnPosition = new Contents.ServiceSpecificationContents.Position();
            // The start hook receives the empty Position before any field is set;
            // HandlePositionEnd later receives the filled one.
            importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            #region GaebXmlID
            if (_gaebXmlPosition.ShouldSerializeID() && !String.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }
            #endregion
            #region CommerceProperties
            // Runs before the price section because PriceBasis, which that section reads, is set
            // here.
            AddCommerceProperties();
            #endregion
            #region ServiceType
            if (_gaebXmlPosition.ServiceSpecified && _gaebXmlPosition.Service == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork;
            }
            #endregion
            #region ItemNumber
            // The item number is parsed with the project's schema, so the project must carry
            // ProjectInformation.
            _returnPosition.ItemNumber = new Contents.ItemNumber(_project.ProjectInformation.ItemNumberSchema, _gaebXmlPosition.OrderPosNo);
            #endregion
            #region DescriptionId/LongText/ShortText
            DeserializedDescription description = null;
            // There are three cases: description with bid comments, description alone, or bid
            // comments alone (the description argument is then null). If none of them applies, the
            // texts and AdditionType keep their defaults.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!String.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }
                // This branch does not check that BidComm has entries, so a present but empty list
                // still uses the overload that takes bid comments.
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize());
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                description = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }
            if (description != null)
            {
                _returnPosition.HtmlLongText = description.HtmlLongText;
                _returnPosition.HtmlShortText = description.HtmlShortText;
                _returnPosition.AdditionType = description.AdditionType;
            }
            #endregion
            #region UnitTag
            // QU takes precedence, and AQU is used only when QU would not be serialized. If
            // neither is present, UnitTag stays unset.
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            else if (_gaebXmlPosition.ShouldSerializeAQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.AQU;
            }
            #endregion
            #region QuantityComponents
            if (_gaebXmlPosition.QtySpecified)
            {
                // The quantity is stored as a formula string in invariant culture, so 12.5 becomes
                // "12.5" whatever the thread culture is.
                _returnPosition.QuantityComponents.Add(new Calculation { Formula = _gaebXmlPosition.Qty.ToString(CultureInfo.InvariantCulture) });
            }
            #endregion
            #region PriceComponents
            if (_gaebXmlPosition.OfferPriceSpecified)
            {
                // A component is created only when none exists, so the price always goes into the
                // first component.
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                var unitPrice = _gaebXmlPosition.OfferPrice;
                // A zero price basis is skipped to avoid dividing by zero. For example, an offer
                // price of 250 with a price basis of 100 gives a unit price of 2.5.
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    unitPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = unitPrice.ToString(CultureInfo.InvariantCulture) });
                // A deduction factor is derived only when the net price differs from the offer
                // price. The check for a unit price other than zero keeps the division below from
                // failing.
                if (unitPrice != decimal.Zero && _gaebXmlPosition.NetPriceSpecified && _gaebXmlPosition.NetPrice != _gaebXmlPosition.OfferPrice)
                {
                    // User entered custom net price, which deviates from the offer price. Calculate DeductionFactor
                    if (_gaebXmlPosition.NetPrice == decimal.Zero)
                    {
                        // A net price of zero with a nonzero offer price means the full price is
                        // deducted.
                        _returnPosition.DeductionFactor = 1;
                    }
                    else
                    {
                        var netPositionPrice = _gaebXmlPosition.NetPrice;
                        if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                        {
                            netPositionPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                        }
                        // The factor is 1 − net/unit. Both prices are divided by the same basis,
                        // so it equals 1 − NetPrice/OfferPrice: an offer of 250 with a net of 200
                        // gives 0.8, so the factor is 0.2.
                        var calculatedDeductionFactor = (-1) * ((netPositionPrice / unitPrice) - 1);
                        _returnPosition.DeductionFactor = calculatedDeductionFactor;
                    }
                }
            }
            else if (_gaebXmlPosition.NetPriceSpecified)
            {
                // When there is no offer price, the net price becomes the unit price, divided by
                // the price basis in the same way.
                var netPrice = _gaebXmlPosition.NetPrice;
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    netPrice /= _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = netPrice.ToString(CultureInfo.InvariantCulture) });
            }
            #endregion
            #region TaxRate
            // TaxRate is written only when the item's VAT differs from the tax rate of the
            // project's first service specification, which must exist. The stored value is VAT
            // multiplied by 0.01, so 19 becomes 0.19.
            if (_gaebXmlPosition.VATSpecified && _gaebXmlPosition.VAT != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
            {
                _returnPosition.TaxRate = _gaebXmlPosition.VAT * 0.01m;
            }
            #endregion
            #region PriceType & PositionType
            // Only alternate and provis are mapped, and both exclude the price from the total. Any
            // other characteristic leaves the default price and position types.
            if (_gaebXmlPosition.ItemCharaSpecified)
            {
                switch (_gaebXmlPosition.ItemChara)
                {
                    case tgOrderItemItemChara.alternate:
                        _returnPosition.PriceType = PriceType.WithoutTotal;
                        _returnPosition.PositionType = PositionType.Alternative;
                        break;
                    case tgOrderItemItemChara.provis:
                        _returnPosition.PriceType = PriceType.WithoutTotal;
                        _returnPosition.PositionType = PositionType.Optional;
                        break;
                }
            }
            #endregion

            // The end hook can still change the finished Position before it is returned.
            importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            return _returnPosition;
        }

        /// <summary>
        /// CommerceProperties is created lazily, on the first field that is present, so it stays
        /// null for items without commerce data. The price section reads it with ?. for this
        /// reason.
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
                // The numeric EAN is stored as an invariant-culture string, so no group separators
                // are added.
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
            // Only the first customer reference is used, and only when it is not blank. Any
            // further entries are ignored.
            if (_gaebXmlPosition.ShouldSerializeRefItems() && _gaebXmlPosition.RefItems.ShouldSerializeCustomer() && _gaebXmlPosition.RefItems.Customer.Any() && !String.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.Customer.First()))
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.CustomerBaseItemNumber = _gaebXmlPosition.RefItems.Customer.First();
            }
            // The sub-number follows the same rule: the first entry is used only when it is not
            // blank.
            if (_gaebXmlPosition.ShouldSerializeRefItems() && _gaebXmlPosition.RefItems.ShouldSerializeCustomerSubNo() && _gaebXmlPosition.RefItems.CustomerSubNo.Any() && !String.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.CustomerSubNo.First()))
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.SubPositionIdentifier = _gaebXmlPosition.RefItems.CustomerSubNo.First();
            }
        }
    }
}
