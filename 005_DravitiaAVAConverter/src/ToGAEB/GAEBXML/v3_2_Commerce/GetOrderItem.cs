namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    #region Using Directives
    using System;
    using System.Linq;
    using Dravitia.AVA.Contents.ServiceSpecificationContents;
    using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
    using Dravitia.AVA.Interfaces;
    using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
    using CommerceProperties = Dravitia.AVA.Contents.ServiceSpecificationContents.CommerceProperties;
    #endregion
    /// <summary>
    /// Extension class to generate elements from Dravitia.AVA ServiceSpecification elements in v3.2 format for GAEB
    /// </summary>
    internal static class GetOrderItem
    {
        /// <summary>
        /// Converts an AVA Position element to GAEB XML v3.2
        /// </summary>
        /// <param name="position">The AVA Position element which should be converted</param>
        /// <param name="exportPlugin">If this parameter is != null, the TradeConverter plugin
        /// will be used to add custom functionality to the export process</param>
        /// <param name="gaebExportOptions">Options for the Export which shouldn't change the
        /// value returned based on the context</param>
        /// <returns>A tgOrderItem element with all contents from the AVA Position element result-
        /// ing in a valid GAEB XML file</returns>
        public static tgOrderItem Get(Contents.ServiceSpecificationContents.Position position, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var orderItem = new tgOrderItem();
            // Plugin-Hook
            if (exportPlugin != null)
            {
                // The start hook runs before any field is set, so the plugin sees an empty item
                // and all later assignments can overwrite its values.
                exportPlugin.HandlePositionStart(position, orderItem);
            }
            // Tracks whether the commerce properties gave an article number, so product data below
            // is only used as a fallback.
            var articleNumberSet = false;
            if (position.CommerceProperties != null)
            {
                var props = position.CommerceProperties;
                if (props.ArticleNumber != null)
                {
                    orderItem.ArtNo = props.ArticleNumber;
                    articleNumberSet = true;
                }
                if (props.IlnArticleNumber != null)
                {
                    orderItem.ArtNoID = props.IlnArticleNumber;
                }
                decimal eanGtin;
                // EAN is numeric in the schema; a value that does not parse as a decimal is
                // silently skipped.
                if (props.EanGtinArticleNumber != null && decimal.TryParse(props.EanGtinArticleNumber, out eanGtin))
                {
                    orderItem.EAN = eanGtin;
                }
                if (props.CatalogueNumber != null)
                {
                    orderItem.CatalogNo = props.CatalogueNumber;
                }
                if (props.CatalogueArticleNumber != null)
                {
                    orderItem.CatalogArtNo = props.CatalogueArticleNumber;
                }
                if (props.PriceBasis.HasValue)
                {
                    orderItem.PriceBasis = props.PriceBasis.Value;
                }
            }
            if (!articleNumberSet &&
                position.ProductData?.Articles != null
                && position.ProductData.Articles.Any())
            {
                // Takes the first article with a non-blank number; if none has one, ArtNo stays
                // unset.
                var notNullArticleNumberArticles =
                    position.ProductData.Articles.FirstOrDefault(p => !string.IsNullOrWhiteSpace(p.ArticleNumber));
                if (notNullArticleNumberArticles != null)
                {
                    orderItem.ArtNo = notNullArticleNumberArticles.ArticleNumber;
                }
            }
            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                orderItem.Service = tgYesNo.Yes;
            }
            if (position.ItemNumber.Identifiers.Count > 1)
            {
                // Multi-level item numbers are joined with dots, e.g. identifiers 01, 02, 0010
                // become "01.02.0010".
                orderItem.OrderPosNo = position.ItemNumber.Identifiers.Aggregate((c, n) => c + "." + n);
            }
            else
            {
                orderItem.OrderPosNo = position.ItemNumber.StringRepresentation;
            }
            // Bidder comments
            if (position.HasBidderCommentInHtmlLongText)
            {
                var bidderComments = GetDescription.GetBidderCommentFromDescriptionOrNull(position);
                if (bidderComments != null)
                {
                    orderItem.BidComm = bidderComments;
                }
            }

            // Both reference lists share one RefItems element, created by whichever value comes
            // first.
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.CustomerBaseItemNumber))
            {
                orderItem.RefItems = orderItem.RefItems ?? new tgRefItems();
                orderItem.RefItems.Customer.Add(position.CommerceProperties.CustomerBaseItemNumber);
            }

            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.SubPositionIdentifier))
            {
                orderItem.RefItems = orderItem.RefItems ?? new tgRefItems();
                orderItem.RefItems.CustomerSubNo.Add(position.CommerceProperties.SubPositionIdentifier);
            }
            // Set the Description
            var description = GetDescription.Get(position, gaebExportOptions);
            if (description != null)
            {
                orderItem.Description = new tgDescription()
                {
                    Item1 = description
                };
            }
            if (!string.IsNullOrWhiteSpace(position.DescriptionId))
            {
                // A description id can be written even when no description text exists, so an
                // empty description element is created for it.
                if (orderItem.Description == null)
                {
                    orderItem.Description = new tgDescription();
                }
                orderItem.Description.ID = position.DescriptionId;
            }
            // Set the GaebXML-Id
            orderItem.ID = position.GetGaebXmlId();
            // Set Prices only if there is at least one quantity defined
            if (position.QuantityComponents.Any())
            {
                // Prices are only written when some price or labour component has values, so
                // unpriced positions stay without prices.
                if (position.PriceComponents.Any(curr => curr.Values.Any())
                    || position.LabourComponents.Values.Any())
                {
                    // Export prices only when export prices are wanted
                    if (gaebExportOptions.IncludePrices)
                    {
                        // Set the price for the position. Because we export with two decimals
                        // behind comma anyways, we'll use a Unit Price that has been rounded
                        // to values behind comma
                        decimal offerPrice = position.UnitPrice;
                        // The net price applies the deduction, e.g. unit price 100 with factor
                        // 0.05 gives 95.
                        decimal netPrice = offerPrice * (1 - position.DeductionFactor);
                        // Price basis modifications
                        if (position.CommerceProperties?.PriceBasis != null
                            && position.CommerceProperties.PriceBasis != 0)
                        {
                            offerPrice *= position.CommerceProperties.PriceBasis.Value;
                            netPrice *= position.CommerceProperties.PriceBasis.Value;
                        }
                        // Always rounded to two decimals
                        orderItem.OfferPrice = Math.Round(offerPrice, 2);
                        orderItem.OfferPriceSpecified = true;
                        // If deductionFactor (Nachlass) was defined
                        if (position.DeductionFactor != 0)
                        {
                            // A deduction marks the price characteristic and writes the reduced
                            // net price as specified.
                            orderItem.PriceChara = "2";
                            orderItem.NetPrice = Math.Round(netPrice, 2);
                            orderItem.NetPriceSpecified = true;
                        }
                        else
                        {
                            // Without a deduction NetPrice holds the offer price, but
                            // NetPriceSpecified stays unset.
                            orderItem.NetPrice = Math.Round(offerPrice, 2);
                        }
                    }
                }
                // Set the quantity
                if (position.QuantityComponents.Any()
                    && (!position.AmountToBeEnteredByBidder
                        || !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder
                        || !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder
                        )
                    )
                {
                    orderItem.Qty = position.Quantity;
                }
            }
            // Setting the paragraph type and the position mode
            if (position.PositionType == PositionType.Regular)
            {
                orderItem.ItemChara = tgOrderItemItemChara.normal;
            }
            else if (position.PositionType == PositionType.Alternative
                     && position.PriceType == PriceType.WithoutTotal)
            {
                orderItem.ItemChara = tgOrderItemItemChara.alternate;
            }
            else if (position.PositionType == PositionType.Optional
                     && position.PriceType == PriceType.WithoutTotal)
            {
                orderItem.ItemChara = tgOrderItemItemChara.provis;
            }
            // A normal item without rebate is exported with the optional item characteristic
            if (position.PriceType == PriceType.WithoutTotal
                && orderItem.ItemChara == tgOrderItemItemChara.normal)
            {
                orderItem.ItemChara = tgOrderItemItemChara.provis;
            }
            if (!string.IsNullOrWhiteSpace(position.UnitTag))
            {
                orderItem.QU = position.UnitTag;
                orderItem.AQU = position.UnitTag;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
            {
                // When a unit is required but missing, a single space fills QU and AQU so both
                // elements are still written.
                orderItem.QU = " ";
                orderItem.AQU = " ";
            }
            // A tax rate of zero writes no item VAT; rates are fractions written as percent, e.g.
            // 0.19 becomes 19.
            if (position.TaxRate != 0)
            {
                orderItem.VAT = position.TaxRate * 100;
            }
            // Plugin-Hook
            if (exportPlugin != null)
            {
                // The end hook runs after all fields are set, so the plugin can change the
                // finished item before it is returned.
                exportPlugin.HandlePositionEnd(position, orderItem);
            }
            // export the position
            return orderItem;
        }
    }
}
