/*
 * Converts one GAEB XML 3.2 (2014) order item into a Position of the AVA content model. The
 * constructor stores the project, the source item and the HTML reader. Each Get call then fills a
 * new Position in a fixed order: plugin start hook, ID, commerce properties, service type, item
 * number, texts, unit, quantity, price, tax rate, item character, and finally the plugin end hook.
 * AddCommerceProperties must run before the price block, because the PriceBasis it sets is used to
 * scale the prices. The project supplies the item number schema and, through its first service
 * specification, the default tax rate.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    internal class GetPositionFromOrderItem
    {
        /// <summary>
        /// Supplies ItemNumberSchema and the default tax rate read from ServiceSpecifications[0],
        /// so that list needs at least one entry whenever the item specifies VAT.
        /// </summary>
        private readonly Project _project;
        private tgOrderItem _gaebXmlPosition;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Position under construction, shared with AddCommerceProperties. It is replaced at the
        /// start of each Get call, so AddCommerceProperties only makes sense while Get is running.
        /// </summary>
        private Position _returnPosition;

        public GetPositionFromOrderItem(Project givenProject, tgOrderItem givenGaebXmlPosition, GAEBHtmlReader gaebHtmlReader)
        {
            // The exception for either of these two arguments carries no parameter name; the HTML
            // reader gets its own named check below.
            if (givenProject == null || givenGaebXmlPosition == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaebXmlPosition = givenGaebXmlPosition;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        /// <summary>
        /// Every call builds a fresh Position, so repeated calls on the same source item return
        /// distinct objects.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            _returnPosition = new Position();

            // Plugin handling
            if (importPlugin != null)
            {
                // Runs before any field is set, so mappings below may overwrite what the plugin
                // sets. PriceComponents the plugin adds are kept: the price block then appends to
                // the first one.
                importPlugin.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // Position ID
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                // GaebXmlId stays at its default when the ID is absent or blank.
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }
            // Article numbers etc.
            AddCommerceProperties();
            // Fremdleistung Handling
            if (_gaebXmlPosition.ServiceSpecified && _gaebXmlPosition.Service == tgYesNo.Yes)
            {
                // Any other Service value, or none at all, leaves ServiceType at its default.
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // OrderPosNo is interpreted through the project's item number schema.
            _returnPosition.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, _gaebXmlPosition.OrderPosNo);

            #region Description Handling
            DeserializedDescription descriptions = null;
            // If Description exists, BidComm texts are added when the BidComm list is non-null,
            // even if it is empty. If there is no Description, a non-empty BidComm list is used on
            // its own. Otherwise descriptions stays null and the texts are not touched.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if(!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }
                // In OrderItem-elements, the actual long-text may not be inside the Description's BidComm
                // elements. Then, we need to use the "normal" description, which is a child element
                // of the Description element
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    // Each BidComm element is serialized separately; the sequence is passed
                    // lazily.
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

            // Long text, short text and addition type are always taken together from the same
            // deserialization.
            if (descriptions != null)
            {
                _returnPosition.HtmlLongText = descriptions.HtmlLongText;
                _returnPosition.HtmlShortText = descriptions.HtmlShortText;
                _returnPosition.AdditionType = descriptions.AdditionType;
            }
            #endregion

            #region Quantity and Price Handling
            // Add Unit
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                // QU takes precedence over AQU when both are present.
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            else if (_gaebXmlPosition.ShouldSerializeAQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.AQU;
            }

            #region Mengenkomponenten
            if (_gaebXmlPosition.QtySpecified)
            {
                // The invariant culture keeps the decimal point, e.g. a quantity of 12.5 becomes
                // "12.5" regardless of the machine's locale.
                _returnPosition.QuantityComponents.Add(new Calculation() { Formula = _gaebXmlPosition.Qty.ToString(CultureInfo.InvariantCulture) });
            }
            #endregion

            #region Einheitspreis
            #region Netto-Preis für die Position
            if (_gaebXmlPosition.OfferPriceSpecified)
            {
                // Falls noch keine vorhanden ist, legen wir eine neue Preiskomponente an
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    // If a plugin already created a component, the price is appended to that first
                    // component instead.
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                // PriceBasis was set earlier by AddCommerceProperties; when it is absent or 0 the
                // price stays unscaled. Example: OfferPrice 250 with PriceBasis 100 gives a unit
                // price of 2.5.
                var positionPrice = _gaebXmlPosition.OfferPrice;
                // Für den Preis selbst berücksichtigen wir aber noch die Preisbasis. Beträge sind über die Preisbasis (z.B. 100), die er in der GAEB-Datei angegeben haben könnte, zu teilen, damit sich am Ende der Wert für den Einheitspreis ergibt
                if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    positionPrice = positionPrice / _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation() { Formula = positionPrice.ToString(CultureInfo.InvariantCulture) });
                // A deduction is only derived when a differing NetPrice exists and the scaled
                // price is non-zero; the non-zero check also prevents division by zero further
                // down.
                if (positionPrice != 0 && _gaebXmlPosition.NetPriceSpecified && _gaebXmlPosition.NetPrice != _gaebXmlPosition.OfferPrice)
                {
                    if (_gaebXmlPosition.NetPrice == 0)
                    {
                        // A net price of 0 means the whole offer price is deducted.
                        _returnPosition.DeductionFactor = 1;
                    }
                    else
                    {
                        // Factor is 1 − (NetPrice/basis)/(OfferPrice/basis), so the basis cancels
                        // out. Example: OfferPrice 200, NetPrice 180, basis 100 gives 1.8/2 = 0.9,
                        // so the factor is 0.1.
                        var deductionFactor = _gaebXmlPosition.NetPrice;
                        if (_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                        {
                            deductionFactor = deductionFactor / _returnPosition.CommerceProperties.PriceBasis.Value;
                        }
                        deductionFactor = deductionFactor / positionPrice;
                        deductionFactor = -deductionFactor + 1;

                        _returnPosition.DeductionFactor = deductionFactor;
                    }
                }
            }
            #endregion
            else if (_gaebXmlPosition.NetPriceSpecified)
            {
                // Without an OfferPrice, NetPrice becomes the unit price, scaled by the same
                // basis, and no deduction factor is set.
                var positionPrice = _gaebXmlPosition.NetPrice;
                if(_returnPosition.CommerceProperties?.PriceBasis != null && _returnPosition.CommerceProperties.PriceBasis != 0)
                {
                    positionPrice = positionPrice / _returnPosition.CommerceProperties.PriceBasis.Value;
                }
                if(_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation() { Formula = positionPrice.ToString(CultureInfo.InvariantCulture) });
            }
            #endregion
            #region Steuersatz für Position (nur falls der vom Standard abweicht)
            // Weicht der Steuersatz einer Position vom Standard ab, wird er an der Position gesetzt.
            if (_gaebXmlPosition.VATSpecified && _gaebXmlPosition.VAT != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
            {
                // Only set when VAT differs from the first service specification's TaxRate; it is
                // stored divided by 100, e.g. VAT 7 becomes 0.07.
                _returnPosition.TaxRate = _gaebXmlPosition.VAT / 100;
            }
            #endregion
            // Hilfspositionen: je nach Positionstyp-Hinweis werden Preis- und Positionstyp gesetzt, sonst bleibt der Typ standardmäßig auf Position
            if (_gaebXmlPosition.ItemCharaSpecified)
            {
                // Any other ItemChara value leaves PriceType and PositionType at their defaults.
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
                }
            }
            #endregion
            // Plugin handling
            if (importPlugin != null)
            {
                // Receives the fully mapped position and may change it before it is returned.
                importPlugin.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            }
            return _returnPosition;
        }

        /// <summary>
        /// Creates CommerceProperties only when the first commercial value is found, so it stays
        /// null for items without any; the price code in Get reads it with ?. for that reason.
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
                // The numeric EAN is written as an invariant-culture string.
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
            #region GAEB 83 KU, KD
            if (_gaebXmlPosition.PriceBasisSpecified)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                // Get divides both the offer price and the net price by this value.
                _returnPosition.CommerceProperties.PriceBasis = _gaebXmlPosition.PriceBasis;
            }
            // Only the first customer reference is used; if it is blank, the field is skipped even
            // when later entries exist.
            if (_gaebXmlPosition.ShouldSerializeRefItems() && _gaebXmlPosition.RefItems.ShouldSerializeCustomer() && _gaebXmlPosition.RefItems.Customer.Any() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.Customer.First()))
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.CustomerBaseItemNumber = _gaebXmlPosition.RefItems.Customer.First();
            }
            // As for Customer, only a non-blank first CustomerSubNo entry is taken.
            if (_gaebXmlPosition.ShouldSerializeRefItems() && _gaebXmlPosition.RefItems.ShouldSerializeCustomerSubNo() && _gaebXmlPosition.RefItems.CustomerSubNo.Any() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.RefItems.CustomerSubNo.First()))
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.SubPositionIdentifier = _gaebXmlPosition.RefItems.CustomerSubNo.First();
            }
            #endregion
        }
    }
}
