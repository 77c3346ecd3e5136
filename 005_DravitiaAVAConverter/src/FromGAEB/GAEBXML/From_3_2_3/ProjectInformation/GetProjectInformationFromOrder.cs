/*
 * Fills the project information, and the bidder of one service specification, from the first Order
 * element of a GAEB XML 3.2.3 file. The constructor validates the file, the project, the HTML
 * reader and the service specification index. Get then builds a fresh ProjectInformation. Currency
 * comes from OrderInfo if present, otherwise from PrjInfo with AwardInfo as fallback. Name and
 * descriptions come from PrjInfo. Buyer, bidder and site are built by GetPartyInformation from the
 * order's customer, supplier and delivery-place entries.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation
{
    internal class GetProjectInformationFromOrder
    {
        private readonly GaebImportConverterOptions _importOptions;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetProjectInformationFromOrder(
            tgGAEB givenGaebFile,
            Project givenProject,
            int servSpecIndex,
            GaebImportConverterOptions importOptions,
            GAEBHtmlReader gaebHtmlReader)
        {
            // This exception names no parameter, unlike the one thrown later for gaebHtmlReader.
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            // The index must be below the count. With index 0 and no service specifications this
            // throws, because Get writes the bidder into that list entry.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }
            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            // importOptions is stored without a null check. It is only used when the customer
            // breakdown is read.
            _importOptions = importOptions;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Only the first order is read; any further Order entries are ignored here. The caller
            // must make sure Order has at least one entry.
            var GAEBOrder = GaebFile.Order[0];

            // The new instance replaces the project's existing ProjectInformation, so values set
            // on it earlier are discarded.
            Project.ProjectInformation = new Contents.ProjectInformation();

            // Comparing with true makes a missing OrderInfo skip the item number schema instead of
            // throwing.
            if (GAEBOrder.OrderInfo?.ShouldSerializeCustomerBoQBkdn() == true)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(GAEBOrder.OrderInfo.CustomerBoQBkdn, _importOptions).Get();
            }

            //If there's Price Determination and Order Information, they should be prioritized.
            if (GAEBOrder.ShouldSerializeOrderInfo())
            {
                // When OrderInfo is present, its currency values are taken even if they are null
                // or blank. The PrjInfo and AwardInfo fallback below is used only when OrderInfo
                // is absent. Cur?.ISO gives null when no Cur element exists.
                Project.ProjectInformation.CurrencyLong = GAEBOrder.OrderInfo.CurLbl;
                Project.ProjectInformation.CurrencyShort = GAEBOrder.OrderInfo.Cur?.ISO;
            }
            else if (GaebFile.ShouldSerializePrjInfo())
            {
                //Price Determination and Order Information could be missing - More likely a wrongly configured file, but we should try to gather information from other available sources
                Project.ProjectInformation.CurrencyShort =
                    (//Gather Currency info from PrjInfo
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                    ? GaebFile.PrjInfo.Cur
                    //Gather Currency info from AwardInfo
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo()
                    && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                    ? GaebFile.Award.AwardInfo.Cur
                    //A currency isn't critical, so ending the recursive check eventually here
                    : (string)null));
                // The label follows the same chain as the short currency: PrjInfo first, then
                // AwardInfo, then null. Whitespace counts as missing. If neither OrderInfo nor
                // PrjInfo is present, both currency fields stay null.
                Project.ProjectInformation.CurrencyLong =
                    (GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                    ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo()
                    && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                    ? GaebFile.Award.AwardInfo.CurLbl
                    : (string)null));
            }

            // Blank name and label values are stored as null. The description is serialized back
            // to XML, read again through GAEBHtmlReader, and only its plain long text is kept.
            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(deserializedDescription.LongTextAsPlainText) ? null : deserializedDescription.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj;

            }

            if (GAEBOrder.ShouldSerializeCustomerInfo())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(GAEBOrder.CustomerInfo).Get(_gaebHtmlReader);
            }

            if (GAEBOrder.ShouldSerializeSupplierInfo())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GAEBOrder.SupplierInfo).Get(_gaebHtmlReader);
                // TaxNo and RegNo only fill VatId and RegistrationNumber when GetPartyInformation
                // left them blank, so values it already extracted take precedence.
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.VatId)
                    && GAEBOrder.SupplierInfo.ShouldSerializeTaxNo()
                    && !string.IsNullOrWhiteSpace(GAEBOrder.SupplierInfo.TaxNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.VatId = GAEBOrder.SupplierInfo.TaxNo;
                }
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.RegistrationNumber)
                    && GAEBOrder.SupplierInfo.ShouldSerializeRegNo()
                    && !string.IsNullOrWhiteSpace(GAEBOrder.SupplierInfo.RegNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.RegistrationNumber = GAEBOrder.SupplierInfo.RegNo;
                }
            }

            if (GAEBOrder.ShouldSerializeDeliveryPlaceInfo())
            {
                Project.ProjectInformation.Site = new GetPartyInformation(GAEBOrder.DeliveryPlaceInfo).Get(_gaebHtmlReader);
            }
        }
    }
}
