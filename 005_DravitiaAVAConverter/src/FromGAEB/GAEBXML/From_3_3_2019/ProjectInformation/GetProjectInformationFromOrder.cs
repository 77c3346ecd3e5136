/*
 * Builds project information from the first Order of a GAEB XML 3.3 (2019) document. It replaces
 * Project.ProjectInformation with a new instance and fills in the item number schema, currency,
 * name, descriptions, buyer and site. The project Guid goes onto the project itself. Supplier data
 * becomes the bidder of the service specification at ServSpecIndex. The constructor validates the
 * inputs and the index, and Get then only reads the file and writes the project.
 */
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation
{
    internal class GetProjectInformationFromOrder
    {
        private readonly GaebImportConverterOptions _importOptions;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetProjectInformationFromOrder(tgGAEB givenGaebFile,
            Project givenProject,
            int servSpecIndex,
            GaebImportConverterOptions importOptions,
            GAEBHtmlReader gaebHtmlReader)
        {
            // The thrown exception names neither argument, so a caller cannot tell which one was
            // null.
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            // This guarantees that ServiceSpecifications[ServSpecIndex] can be indexed in Get, as
            // long as the index is not negative.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }
            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            // The options may be null here. They are only passed on to GetItemNumberSchema.
            _importOptions = importOptions;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Only the first Order is read. Any further orders are ignored, and an empty Order
            // list makes this line throw.
            var gaebOrder = GaebFile.Order[0];

            // Any project information written before this call is discarded, not merged.
            Project.ProjectInformation = new Contents.ProjectInformation();

            // If OrderInfo is null, the ?. operator gives null, which does not equal true, so the
            // empty default schema is used.
            if (gaebOrder.OrderInfo?.ShouldSerializeCustomerBoQBkdn() == true)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(gaebOrder.OrderInfo.CustomerBoQBkdn, _importOptions).Get();
            }
            else
            {
                Project.ProjectInformation.ItemNumberSchema = new Contents.ItemNumberSchema();
            }

            // A missing or unparsable GUID leaves Project.Id unchanged.
            if (GaebFile.ShouldSerializePrjInfo()
                 && GaebFile.PrjInfo.ShouldSerializeGUID()
                 && Guid.TryParse(GaebFile.PrjInfo.GUID, out var projectGuid))
            {
                Project.Id = projectGuid;
            }

            // When OrderInfo exists, its currency values are used even if they are null. The
            // PrjInfo and Award fallbacks apply only when OrderInfo is absent.
            if (gaebOrder.ShouldSerializeOrderInfo())
            {
                Project.ProjectInformation.CurrencyLong = gaebOrder.OrderInfo.CurLbl;
                Project.ProjectInformation.CurrencyShort = gaebOrder.OrderInfo.Cur?.ISO;
            }
            else if (GaebFile.ShouldSerializePrjInfo())
            {
                // The short currency is taken from PrjInfo.Cur first, then from
                // Award.AwardInfo.Cur, and is null if neither has text.
                Project.ProjectInformation.CurrencyShort = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur) ?
                    GaebFile.PrjInfo.Cur :
                    GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur) ?
                        GaebFile.Award.AwardInfo.Cur :
                        null;
                // The long label follows the same fallback order as the short currency: PrjInfo,
                // then Award, then null.
                Project.ProjectInformation.CurrencyLong = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl) ?
                    GaebFile.PrjInfo.CurLbl :
                    GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl) ?
                        GaebFile.Award.AwardInfo.CurLbl :
                        null;
            }

            if (GaebFile.PrjInfo != null)
            {
                // Here and in the next lines, text that is blank or only whitespace is stored as
                // null rather than as an empty string.
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                // The project description is serialized back to XML and read through the HTML
                // reader. Only its plain-text long text is kept.
                var description = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize(), null);
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(description.LongTextAsPlainText) ? null : description.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj;
            }

            if (gaebOrder.ShouldSerializeCustomerInfo())
            {
                var getBuyerInformation = new GetPartyInformation(gaebOrder.CustomerInfo);
                Project.ProjectInformation.Buyer = getBuyerInformation.Get(_gaebHtmlReader);
            }

            if (gaebOrder.ShouldSerializeSupplierInfo())
            {
                var getBidderInformation = new GetPartyInformation(gaebOrder.SupplierInfo);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = getBidderInformation.Get(_gaebHtmlReader);

                // TaxNo and RegNo fill VatId and RegistrationNumber only when the party reader
                // left them blank, so values it already set take precedence.
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.VatId)
                    && gaebOrder.SupplierInfo.ShouldSerializeTaxNo()
                    && !string.IsNullOrWhiteSpace(gaebOrder.SupplierInfo.TaxNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.VatId = gaebOrder.SupplierInfo.TaxNo;
                }
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.RegistrationNumber)
                    && gaebOrder.SupplierInfo.ShouldSerializeRegNo()
                    && !string.IsNullOrWhiteSpace(gaebOrder.SupplierInfo.RegNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.RegistrationNumber = gaebOrder.SupplierInfo.RegNo;
                }
            }

            if (gaebOrder.ShouldSerializeDeliveryPlaceInfo())
            {
                // The delivery place is stored as the project site.
                var getSiteInformation = new GetPartyInformation(gaebOrder.DeliveryPlaceInfo);
                Project.ProjectInformation.Site = getSiteInformation.Get(_gaebHtmlReader);
            }
        }
    }
}
