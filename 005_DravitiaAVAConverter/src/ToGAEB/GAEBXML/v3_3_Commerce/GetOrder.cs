/*
 * Converts a project with exactly one service specification into a GAEB XML 3.3 order. The
 * exchange phase picks the DP code through GetOrderDP, and GetOrderInfo fills the header. Every
 * Position found by RecursiveElements becomes an order item through GetOrderItem, which also runs
 * the optional plugin hooks. Buyer, site and, when enabled, bidder data are attached only when
 * their converters return non-null.
 */
using Dravitia.AVA.Converter;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetOrder
    {
        public static Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgOrder Get(Dravitia.AVA.Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            // Zero specifications and several specifications both throw; GetOrderInfo repeats the
            // same check.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 ServiceSpecifications");
            }

            // A missing options object is replaced by defaults, so the option reads below and in
            // the called converters need no null checks.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpec = parentProject.ServiceSpecifications[0];
            var result = new Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgOrder();

            // ExchangePhase.Undefined in the options means the specification's own phase is used. Any
            // other value overrides it.
            var exchangePhase = gaebExportOptions.TargetExchangePhase == AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined ? serviceSpec.ExchangePhase : gaebExportOptions.TargetExchangePhase;
            result.DP = GetOrderDP.Get(exchangePhase);

            result.OrderInfo = GetOrderInfo.Get(parentProject, gaebExportOptions);
            // Items keep the order of RecursiveElements; a specification with no positions yields
            // an empty list, not null.
            result.OrderItem = serviceSpec.RecursiveElements().OfType<AVA.Contents.ServiceSpecificationContents.Position>().Select(position => GetOrderItem.Get(position, exportPlugin, gaebExportOptions)).ToList();

            // OrderParties
            var buyer = GetCustomerInfo.Get(serviceSpec.ProjectInformation.Buyer);
            if (buyer != null)
            {
                result.CustomerInfo = buyer;
            }

            var deliveryAddress = GetDeliveryPlaceInfo.Get(serviceSpec.ProjectInformation.Site);
            if (deliveryAddress != null)
            {
                result.DeliveryPlaceInfo = deliveryAddress;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                var bidder = GetSupplierInfo.Get(serviceSpec.Bidder);
                if (bidder != null)
                {
                    result.SupplierInfo = bidder;
                }

                // Set VatID if nothing is in SupplierInfo TaxNo
                if (!string.IsNullOrWhiteSpace(serviceSpec.Bidder?.VatId))
                {
                    // GetSupplierInfo returns null when nothing would serialise, so an empty
                    // SupplierInfo is created here to carry the VAT ID; a TaxNo already present is
                    // never replaced.
                    if (result.SupplierInfo == null)
                    {
                        result.SupplierInfo = new Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgSupplierInfo();
                    }
                    if (string.IsNullOrWhiteSpace(result.SupplierInfo.TaxNo))
                    {
                        result.SupplierInfo.TaxNo = serviceSpec.Bidder.VatId;
                    }
                }
            }

            return result;
        }
    }
}
