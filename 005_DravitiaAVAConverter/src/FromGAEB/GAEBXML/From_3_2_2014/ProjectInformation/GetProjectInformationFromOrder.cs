/*
 * Fills a project's information from the first order in a GAEB XML 3.2 file read with the 2014
 * schema, instead of from an award. Get replaces the project's information with a fresh object and
 * takes the item number schema from the order's customer breakdown. Currency comes from OrderInfo,
 * or else from PrjInfo with an AwardInfo fallback; name and descriptions come from PrjInfo.
 * Parties come from the order: the customer becomes the buyer, the supplier becomes the bidder of
 * the service specification at the given index, and the delivery place becomes the site.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ProjectInformation
{
    internal class GetProjectInformationFromOrder
    {
        /// <summary>
        /// Stored as given, with no default created, and used only to build the item number schema.
        /// </summary>
        private GaebImportConverterOptions _importOptions { get; }
        private GAEBHtmlReader _gaebHtmlReader { get; }

        internal GetProjectInformationFromOrder(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GaebImportConverterOptions importOptions, GAEBHtmlReader gaebHtmlReader)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }

            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _importOptions = importOptions;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Only the first order is read, so Get needs Order to hold at least one entry; any
            // further orders are ignored.
            tgOrder order = GaebFile.Order[0];
            Project.ProjectInformation = new Contents.ProjectInformation();

            // A missing OrderInfo or customer breakdown yields an empty ItemNumberSchema instead
            // of one built from a breakdown.
            if (order.OrderInfo?.ShouldSerializeCustomerBoQBkdn() ?? false)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(order.OrderInfo.CustomerBoQBkdn, _importOptions).Get();
            }
            else
            {
                Project.ProjectInformation.ItemNumberSchema = new ItemNumberSchema();
            }

            // Currency from order info takes precedence
            if (order.ShouldSerializeOrderInfo())
            {
                // When OrderInfo exists, its values are taken as they are, even null or blank, and
                // PrjInfo and AwardInfo are not consulted. The short currency is the ISO code of
                // Cur, or null when Cur is absent.
                Project.ProjectInformation.CurrencyLong = order.OrderInfo.CurLbl;
                Project.ProjectInformation.CurrencyShort = order.OrderInfo.Cur?.ISO;
            }
            else if (GaebFile.ShouldSerializePrjInfo())
            {
                Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                    ? GaebFile.PrjInfo.Cur
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                        ? GaebFile.Award.AwardInfo.Cur
                        : null);

                Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                    ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                        ? GaebFile.Award.AwardInfo.CurLbl
                        : null);
            }

            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;

                var parsedDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(parsedDescription.LongTextAsPlainText) ? null : parsedDescription.LongTextAsPlainText;
                // Unlike the award path, the label keeps its trailing whitespace here.
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj;
            }

            if (order.ShouldSerializeCustomerInfo())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(order.CustomerInfo).Get(_gaebHtmlReader);
            }


            if (order.ShouldSerializeSupplierInfo())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(order.SupplierInfo).Get(_gaebHtmlReader);

                // Some AVA apps export the vat and registration id just in 
                // the supply info block instead of the supplier account number
                // in the bid block, so the parsing of the tags should be combined
                // per optional serialization
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.VatId)
                    && order.SupplierInfo.ShouldSerializeTaxNo()
                    && !string.IsNullOrWhiteSpace(order.SupplierInfo.TaxNo))
                {
                    // For example, a supplier whose party data has no VAT id but whose TaxNo holds
                    // a value ends up with VatId set to that TaxNo; an existing VAT id is kept.
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.VatId = order.SupplierInfo.TaxNo;
                }
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.RegistrationNumber)
                    && order.SupplierInfo.ShouldSerializeRegNo()
                    && !string.IsNullOrWhiteSpace(order.SupplierInfo.RegNo))
                {
                    // The registration number uses the same fallback, with RegNo filling only a
                    // blank RegistrationNumber.
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.RegistrationNumber = order.SupplierInfo.RegNo;
                }
            }

            // Each of these blocks would be unlikely, but it is possible,
            // hence if-blocks are used and not if/else, so all blocks are parsed when they exist
            if (order.ShouldSerializeDeliveryPlaceInfo())
            {
                Project.ProjectInformation.Site = new GetPartyInformation(order.DeliveryPlaceInfo).Get(_gaebHtmlReader);
            }
        }
    }
}
