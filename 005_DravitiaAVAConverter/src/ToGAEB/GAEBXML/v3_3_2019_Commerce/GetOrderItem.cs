/*
 * Converts one Position into a commerce order item. The plugin's start and end hooks run around
 * all the field mapping. The method sets article identifiers (with a fallback to product data),
 * the item number, bidder comment, customer references and description. It then writes prices
 * scaled by the price basis, the quantity, the item character, units and VAT. Almost every field
 * is set only when its source holds data.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Linq;
using Dravitia.GAEB;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class GetOrderItem
    {
        public static tgOrderItem Get(Position position, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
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
            if (exportPlugin != null)
            {
                // The start hook sees an empty item. The end hook at the bottom runs after every
                // field is set, so a plugin can read or override the final values.
                exportPlugin.HandlePositionStart(position, orderItem);
            }
            // Only the commerce ArticleNumber counts here; ILN, EAN or catalogue numbers do not
            // prevent the product-data fallback below.
            var hasAnyArticleNumber = false;
            if (position.CommerceProperties != null)
            {
                var commerceProperties = position.CommerceProperties;
                if (null != commerceProperties.ArticleNumber)
                {
                    orderItem.ArtNo = commerceProperties.ArticleNumber;
                    hasAnyArticleNumber = true;
                }
                if (null != commerceProperties.IlnArticleNumber)
                {
                    orderItem.ArtNoID = commerceProperties.IlnArticleNumber;
                }
                // EAN is written only when the text parses as a decimal; other values are left out
                // without error.
                if (null != commerceProperties.EanGtinArticleNumber &&
                   decimal.TryParse(commerceProperties.EanGtinArticleNumber, out decimal eanGtinArticleNumber))
                {
                    orderItem.EAN = eanGtinArticleNumber;
                }
                if (null != commerceProperties.CatalogueNumber)
                {
                    orderItem.CatalogNo = commerceProperties.CatalogueNumber;
                }
                if (null != commerceProperties.CatalogueArticleNumber)
                {
                    orderItem.CatalogArtNo = commerceProperties.CatalogueArticleNumber;
                }
                if (commerceProperties.PriceBasis.HasValue)
                {
                    orderItem.PriceBasis = commerceProperties.PriceBasis.Value;
                }
            }
            if (!hasAnyArticleNumber && position.ProductData?.Articles != null && position.ProductData.Articles.Any())
            {
                // The first product article with a non-blank number supplies ArtNo. If there is
                // none, ArtNo stays unset.
                var firstArticleWithOrderNumber = position.ProductData.Articles.FirstOrDefault((p) => !string.IsNullOrWhiteSpace(p.ArticleNumber));
                if (firstArticleWithOrderNumber != null)
                {
                    orderItem.ArtNo = firstArticleWithOrderNumber.ArticleNumber;
                }
            }
            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                // Only hourly-paid work is flagged; other service types leave Service unset.
                orderItem.Service = tgYesNo.Yes;
            }
            // Several identifiers are joined with dots, so "01", "02" and "0010" become
            // "01.02.0010". With one or no identifiers, the number's own string form is used.
            orderItem.OrderPosNo = position.ItemNumber.Identifiers.Count > 1
                ? position.ItemNumber.Identifiers.Aggregate((c, n) => $"{c}.{n}")
                : position.ItemNumber.StringRepresentation;
            if (position.HasBidderCommentInHtmlLongText)
            {
                var bidderComment = v3_3_2019.GetDescription.GetBidderCommentFromDescriptionOrNull(position);
                if (bidderComment != null)
                {
                    orderItem.BidComm = bidderComment;
                }
            }
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.CustomerBaseItemNumber))
            {
                // RefItems is created on first use and shared by both kinds of customer reference.
                orderItem.RefItems ??= new tgRefItems();
                orderItem.RefItems.Customer.Add(new tgRefItemsCustomer { Value = position.CommerceProperties.CustomerBaseItemNumber });
            }
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.SubPositionIdentifier))
            {
                orderItem.RefItems ??= new tgRefItems();
                orderItem.RefItems.CustomerSubNo.Add(position.CommerceProperties.SubPositionIdentifier);
            }
            var description = AVA.Converter.ToGAEB.GAEBXML.v3_3_2019.GetDescription.Get(position, gaebExportOptions);
            if (description != null)
            {
                orderItem.Description = new tgDescription { Item1 = description };
            }
            if (!string.IsNullOrWhiteSpace(position.DescriptionId))
            {
                // A DescriptionId can create a Description that carries only the ID and no text.
                orderItem.Description ??= new tgDescription();
                orderItem.Description.ID = position.DescriptionId;
            }
            orderItem.GUID = position.Id.ToString();
            orderItem.ID = position.GetGaebXmlId();
            // Prices are written only when the position has quantity components, has at least one
            // price or labour value, and the options include prices.
            if (position.QuantityComponents.Any())
            {
                if (position.PriceComponents.Any((curr) => curr.Values.Any()) ||
                    position.LabourComponents.Values.Any())
                {
                    if (gaebExportOptions.IncludePrices)
                    {
                        var amount = position.UnitPrice;
                        // The net effective price is the unit price reduced by the deduction. For
                        // example, UnitPrice 100, DeductionFactor 0.1 and PriceBasis 10 give
                        // OfferPrice 1000, NetPrice 900 and PriceChara "2".
                        var nepAmount = position.UnitPrice * (1 - position.DeductionFactor);
                        // A missing or zero price basis leaves both amounts unscaled.
                        if (position.CommerceProperties?.PriceBasis != null && position.CommerceProperties?.PriceBasis != 0)
                        {
                            amount *= position.CommerceProperties.PriceBasis.Value;
                            nepAmount *= position.CommerceProperties.PriceBasis.Value;
                        }
                        orderItem.OfferPrice = Math.Round(amount, 2);
                        orderItem.OfferPriceSpecified = true;
                        if (position.DeductionFactor != 0)
                        {
                            orderItem.PriceChara = "2"; // Net Effective Price
                            orderItem.NetPrice = Math.Round(nepAmount, 2);
                            orderItem.NetPriceSpecified = true;
                        }
                        else
                        {
                            orderItem.NetPrice = Math.Round(amount, 2);
                        }
                    }
                }
            }
            if (position.QuantityComponents.Any())
            {
                // The quantity is omitted only when all three hold together: the position expects
                // the bidder to enter the amount, and both related options are on.
                if (!position.AmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    orderItem.Qty = position.Quantity;
                }
            }
            // Alternative and optional positions get their own character only when they have no
            // total. Other combinations leave ItemChara as it is.
            if (position.PositionType == PositionType.Regular)
            {
                orderItem.ItemChara = tgOrderItemItemChara.normal; // Normal Position
            }
            else if (position.PositionType == PositionType.Alternative && position.PriceType == PriceType.WithoutTotal)
            {
                orderItem.ItemChara = tgOrderItemItemChara.alternate;
            }
            else if (position.PositionType == PositionType.Optional && position.PriceType == PriceType.WithoutTotal)
            {
                orderItem.ItemChara = tgOrderItemItemChara.provis;
            }
            // A position without total that is still marked normal is exported as provis.
            if (position.PriceType == PriceType.WithoutTotal && orderItem.ItemChara == tgOrderItemItemChara.normal)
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
                // When a unit is required but none exists, a single space is written so QU and AQU
                // are still present.
                orderItem.QU = " ";
                orderItem.AQU = " ";
            }
            if (position.TaxRate != 0)
            {
                // The fractional tax rate becomes a percentage, so 0.19 gives 19. A zero rate
                // leaves VAT unset.
                orderItem.VAT = position.TaxRate * 100;
            }
            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionEnd(position, orderItem);
            }
            return orderItem;
        }
    }
}
