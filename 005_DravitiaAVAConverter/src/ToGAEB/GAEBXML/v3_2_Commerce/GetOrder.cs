namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    #region Using Directives
    using System;
    using System.Linq;
    using Dravitia.AVA;
    using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
    using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
    #endregion
    /// <summary>
    /// Extension class to generate elements from Dravitia.AVA ServiceSpecification elements in v3.2 format for GAEB
    /// </summary>
    internal static class GetOrder
    {
        /// <summary>
        /// Converts an AVA Project element to GAEB XML v3.2
        /// </summary>
        /// <param name="parentProject">The AVA Project element which should be converted</param>
        /// <param name="exportPlugin">If this parameter is != null, the TradeConverter plugin
        /// will be used to add custom functionality to the export process</param>
        /// <param name="gaebExportOptions">Options for the Export which shouldn't change the
        /// value returned based on the context</param>
        /// <returns>A tgOrder element with all contents from the AVA Project element result-
        /// ing in a valid GAEB XML file</returns>
        public static tgOrder Get(Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            // Check the params
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }
            // Only projects with exactly one service specification are accepted, so the First()
            // call below can never see an empty list and never silently drops a second one.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }
            if (gaebExportOptions == null)
            {
                // A default options object keeps every later option access free of null checks;
                // callers passing null get the default export behaviour.
                gaebExportOptions = new GAEBExportOptions();
            }
            // Shortcut
            var serviceSpecification = parentProject.ServiceSpecifications.First();
            // Constructing...
            var commerceProject = new tgOrder();
            // Set the DP
            var exchangePhase = gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                ? serviceSpecification.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;
            // An explicit target phase in the options wins over the phase stored on the service
            // specification; Undefined falls back to the stored phase.
            commerceProject.DP = GetOrderDP.Get(exchangePhase);
            // Project info
            commerceProject.OrderInfo = GetOrderInfo.Get(parentProject, gaebExportOptions);
            // Building list of OrderItems...
            commerceProject.OrderItem = serviceSpecification
                .RecursiveElements()
                .OfType<Contents.ServiceSpecificationContents.Position>()
                .Select((position) => GetOrderItem.Get(position, exportPlugin, gaebExportOptions))
                .ToList();
            // Set the optional additional elements (customer info etc...)
            var buyerContacts = GetCustomerInfo.Get(serviceSpecification.ProjectInformation.Buyer);
            // The customer element is only assigned when the buyer yields contacts, so a missing
            // buyer leaves the optional element out instead of writing an empty one.
            if (buyerContacts != null)
            {
                commerceProject.CustomerInfo = buyerContacts;
            }
            var siteContacts = GetDeliveryPlaceInfo.Get(serviceSpecification.ProjectInformation.Site);
            if (siteContacts != null)
            {
                commerceProject.DeliveryPlaceInfo = siteContacts;
            }
            // Supplier element should only be included for Order and OrderConfirmation
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                // Bidder data is only read when the options ask for it, so supplier information
                // never appears in documents without the bidder flag.
                var bidderContacts = GetSupplierInfo.Get(serviceSpecification.Bidder);
                if (bidderContacts != null)
                {
                    commerceProject.SupplierInfo = bidderContacts;
                }

                // According to the rules in the Accepted CeDiT V14 specification,
                // a TaxNo key in the CTR element overrides the TaxNo key in the BasicInfo element.
                // Since AVA providers often only have the VAT Id key of the Bidder set,
                // we try to use that as TaxNo element and create a SupplierInfo Element.
                if (!string.IsNullOrWhiteSpace(serviceSpecification.Bidder?.VatId))
                {
                    // Runs after the bidder contacts step so it can reuse that SupplierInfo; a
                    // supplier element is created just to carry the VAT id when none exists.
                    commerceProject.SupplierInfo = commerceProject.SupplierInfo ?? new tgSupplierInfo();
                    // An existing TaxNo from the bidder contacts is kept; the VAT id only fills an
                    // empty or whitespace TaxNo.
                    if (string.IsNullOrWhiteSpace(commerceProject.SupplierInfo.TaxNo))
                    {
                        commerceProject.SupplierInfo.TaxNo = serviceSpecification.Bidder.VatId;
                    }
                }
            }
            // And we're done :-)
            return commerceProject;
        }
    }
}
