/*
 * Builds a GAEB XML commerce order from a project that holds exactly one service specification. It
 * checks the input, fills in default options and picks the exchange phase. The order header comes
 * from GetOrderInfo, and each Position in the specification's tree becomes an item through
 * GetOrderItem, which also receives the export plugin. Buyer, site and, if enabled, bidder blocks
 * are attached afterwards. The same options instance is passed to every helper, so all parts of
 * the order see one configuration.
 */
using Project = Dravitia.AVA.Project;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class GetOrder
    {
        public static tgOrder Get(Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }
            // Only a single specification is accepted. Both zero and two or more specifications
            // throw, because every later step reads index 0.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }
            if (gaebExportOptions == null)
            {
                // A fresh options object supplies the defaults when the caller passes none.
                gaebExportOptions = new GAEBExportOptions();
            }
            var serviceSpecification = parentProject.ServiceSpecifications[0];
            var order = new tgOrder();
            order.GUID = serviceSpecification.Id.ToString();
            // An explicit target phase in the options wins; Undefined falls back to the phase stored
            // on the specification itself.
            var targetExchangePhase = gaebExportOptions.TargetExchangePhase == ExchangePhase.Undefined
                ? serviceSpecification.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;
            order.DP = GetOrderDP.Get(targetExchangePhase);
            order.OrderInfo = GetOrderInfo.Get(parentProject, gaebExportOptions);
            // Positions
            order.OrderItem = serviceSpecification.RecursiveElements().OfType<Position>().Select((Position position) =>
            {
                // Only Position elements are exported, flattened from the nested element tree in
                // the order RecursiveElements yields them; other element types produce no order
                // item.
                return GetOrderItem.Get(position, exportPlugin, gaebExportOptions);
            }).ToList();
            // Customer
            var customerInfo = GetCustomerInfo.Get(serviceSpecification.ProjectInformation.Buyer);
            // A null result means there is nothing to write, so CustomerInfo stays unset instead
            // of becoming an empty element.
            if (customerInfo != null)
            {
                order.CustomerInfo = customerInfo;
            }
            // Site
            var deliveryPlaceInfo = GetDeliveryPlaceInfo.Get(serviceSpecification.ProjectInformation.Site);
            if (deliveryPlaceInfo != null)
            {
                order.DeliveryPlaceInfo = deliveryPlaceInfo;
            }
            // Supplier data is written only when this option is on; otherwise the bidder is
            // ignored entirely.
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                // Bidder
                var supplierInfo = GetSupplierInfo.Get(serviceSpecification.Bidder);
                if (supplierInfo != null)
                {
                    order.SupplierInfo = supplierInfo;
                }
                // TaxNumber
                if (!string.IsNullOrWhiteSpace(serviceSpecification.Bidder?.VatId))
                {
                    // If GetSupplierInfo returned null, an empty supplier block is created just to
                    // carry the VAT id. A TaxNo that GetSupplierInfo already filled in takes
                    // precedence over VatId.
                    order.SupplierInfo = order.SupplierInfo ?? new tgSupplierInfo();
                    if (string.IsNullOrWhiteSpace(order.SupplierInfo.TaxNo))
                    {
                        order.SupplierInfo.TaxNo = serviceSpecification.Bidder.VatId;
                    }
                }
            }
            return order;
        }
    }
}
