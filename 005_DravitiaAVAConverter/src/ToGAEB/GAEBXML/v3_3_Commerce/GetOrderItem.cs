using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetOrderItem
    {
        /// <summary>
        /// Maps one position to an order item. The plugin is called before any field is set and
        /// again after all fields are set, so it can see or change the final result.
        /// </summary>
        public static tgOrderItem Get(
            Position position,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var result = new tgOrderItem();
            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionStart(position, result);
            }

            // Tracks whether an article number was taken from the commerce properties
            var hasSetArticleNumber = false;
            if (position.CommerceProperties != null)
            {
                var comProp = position.CommerceProperties;
                if (comProp.ArticleNumber != null)
                {
                    result.ArtNo = comProp.ArticleNumber;
                    hasSetArticleNumber = true;
                }

                if (comProp.IlnArticleNumber != null)
                {
                    result.ArtNoID = comProp.IlnArticleNumber;
                }

                // The EAN is only set when the string parses as a decimal. Values that don't parse
                // are skipped silently.
                if (comProp.EanGtinArticleNumber != null && decimal.TryParse(comProp.EanGtinArticleNumber, out decimal eanGtinNumber))
                {
                    result.EAN = eanGtinNumber;
                }

                if (comProp.CatalogueNumber != null)
                {
                    result.CatalogNo = comProp.CatalogueNumber;
                }

                if (comProp.CatalogueArticleNumber != null)
                {
                    result.CatalogArtNo = comProp.CatalogueArticleNumber;
                }

                if (comProp.PriceBasis.HasValue)
                {
                    result.PriceBasis = comProp.PriceBasis.Value;
                }
            }

            // It also could happen that an external program leaves no denomination in the CommerceProperties, but still has one in the DA81 data
            // We need to account for that
            if (!hasSetArticleNumber && position.ProductData?.Articles != null && position.ProductData.Articles.Any())
            {
                // Only the first article that has a non-blank article number is used.
                var mostSuitableArticleNumber = position.ProductData.Articles.FirstOrDefault(p => !string.IsNullOrWhiteSpace(p.ArticleNumber));
                if (mostSuitableArticleNumber != null)
                {
                    result.ArtNo = mostSuitableArticleNumber.ArticleNumber;
                }
            }

            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                // This is a service position
                result.Service = tgYesNo.Yes;
            }

            if (position.ItemNumber.Identifiers.Count > 1)
            {
                // Multi-level item numbers are joined with dots. For example, the identifiers 01,
                // 02 and 0010 become "01.02.0010".
                result.OrderPosNo = position.ItemNumber.Identifiers.Aggregate((c, n) => $"{c}.{n}");
            }
            else
            {
                result.OrderPosNo = position.ItemNumber.StringRepresentation;
            }

            // HtmlLongText is mapped to BidComm in commerce
            if (position.HasBidderCommentInHtmlLongText)
            {
                var bidderComment = GetDescription.GetBidderCommentFromDescriptionOrNull(position);
                if (bidderComment != null)
                {
                    result.BidComm = bidderComment;
                }
            }

            // Customer base item numbers
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.CustomerBaseItemNumber))
            {
                result.RefItems = result.RefItems ?? new tgRefItems();
                result.RefItems.Customer.Add(new tgRefItemsCustomer() { Value = position.CommerceProperties.CustomerBaseItemNumber });
            }

            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.SubPositionIdentifier))
            {
                result.RefItems = result.RefItems ?? new tgRefItems();
                result.RefItems.CustomerSubNo.Add(position.CommerceProperties.SubPositionIdentifier);
            }

            // Some commerce features don't have this obligatory, but its easier to add it anyway to avoid
            // different structures in position conversion methods
            var description = GetDescription.Get(position, gaebExportOptions);
            if (description != null)
            {
                result.Description = new tgDescription()
                {
                    Item1 = description
                };
            }

            // Contrary to regular GAEBXML, we add the DescriptionID on the <Description> node level

            if (!string.IsNullOrWhiteSpace(position.DescriptionId))
            {
                if (result.Description == null)
                {
                    result.Description = new tgDescription();
                }
                result.Description.ID = position.DescriptionId;
            }

            result.ID = position.GetGaebXmlId();

            // Commerce can have a QTY without even having an order
            if (position.QuantityComponents.Any())
            {
                // Quantity and price have to be cleared when there is no total - we don't allow it here
                // We also don't write single component prices
                if (position.PriceComponents.Any(curr => curr.Values.Any()) || position.LabourComponents.Values.Any())
                {
                    if (gaebExportOptions.IncludePrices)
                    {
                        var unitPrice = position.UnitPrice;

                        // DeductionFactor is a fraction. For example, a unit price of 100 with a
                        // factor of 0.1 gives 90.
                        var unitPriceWithDeduction = unitPrice * (Decimal.One - position.DeductionFactor);

                        if (position.CommerceProperties?.PriceBasis != null)
                        {
                            // Calculate in the 'NetPrice' value if there is deduction, and the 'OfferPrice' value is the original unit price as set
                            if (position.CommerceProperties.PriceBasis != 0M)
                            {
                                // A price basis of zero is skipped so that prices are not
                                // multiplied to zero. For example, a price of 1.25 with a basis of
                                // 100 gives 125.
                                unitPrice = unitPrice * position.CommerceProperties.PriceBasis.Value;
                                unitPriceWithDeduction = unitPriceWithDeduction * position.CommerceProperties.PriceBasis.Value;
                            }
                        }

                        result.OfferPrice = Math.Round(unitPrice, 2);
                        result.OfferPriceSpecified = true;

                        // If there is a discount chosen, update the NetPrice value accordingly
                        if (position.DeductionFactor != Decimal.Zero)
                        {
                            // PriceChara "2" and NetPriceSpecified are set only when a deduction
                            // applies. In the other branch NetPrice is assigned but not flagged as
                            // specified.
                            result.PriceChara = "2";
                            result.NetPrice = Math.Round(unitPriceWithDeduction, 2);
                            result.NetPriceSpecified = true;
                        }
                        else
                        {
                            // The NetPrice is the minimal required price, which at this stage is then the original unit price
                            result.NetPrice = Math.Round(unitPrice, 2);
                        }
                    }
                }
            }

            if (position.QuantityComponents.Any())
            {
                // Don't include the quantity when flagged as required, but not including by setting
                if (!position.AmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    result.Qty = position.Quantity;
                }
            }

            if (position.PositionType == PositionType.Regular)
            {
                // Commerce order
                result.ItemChara = tgOrderItemItemChara.normal;
            }
            // For Regiepositions, check that we have a quantity
            else if (position.PositionType == PositionType.Alternative &&
                position.PriceType == PriceType.WithoutTotal)
            {
                result.ItemChara = tgOrderItemItemChara.alternate;
            }
            else if (position.PositionType == PositionType.Optional &&
                position.PriceType == PriceType.WithoutTotal)
            {
                result.ItemChara = tgOrderItemItemChara.provis;
            }

            // The ItemChara is a must in commerce, as order and projection are not easily differentiable otherwise
            if (position.PriceType == PriceType.WithoutTotal &&
                result.ItemChara == tgOrderItemItemChara.normal)
            {
                result.ItemChara = tgOrderItemItemChara.provis;
            }

            if (!string.IsNullOrWhiteSpace(position.UnitTag))
            {
                result.QU = position.UnitTag;
                // AQU always mirrors QU.
                result.AQU = position.UnitTag;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
            {
                // Service specifications require a QU tag - appears like a security feature
                // But empty tags can't be serialized
                // Thus, we fill QU with a space to kind of satisfy the requirements
                result.QU = " ";
                result.AQU = " ";
            }

            // Allows an easy overwrite of tax rate in commerce versions
            if (position.TaxRate != Decimal.Zero)
            {
                // A zero tax rate means the header VAT applies. A nonzero fraction is written as a
                // percentage, for example 0.07 becomes 7.
                result.VAT = position.TaxRate * 100;
            }

            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionEnd(position, result);
            }

            return result;
        }
    }
}
