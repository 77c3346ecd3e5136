/*
 * Fills the project information and the bidder from the first Order element of a GAEB XML 3.3
 * file. The constructor validates its arguments and stores them. Get then replaces
 * ProjectInformation and fills in, in order, the item-number schema, currency, project id, name
 * and descriptions, the buyer, the bidder with its tax and registration numbers, and the site. The
 * bidder is written to the service specification at ServSpecIndex instead of to the project
 * information.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ProjectInformation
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
            // The exception carries no parameter name. importOptions is not checked here and is
            // passed unchanged to GetItemNumberSchema.
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }

            // The index must be lower than the number of specifications; for example, index 0
            // needs at least one.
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
            // Only the first Order is read and any later ones are ignored, so Get needs Order to
            // hold at least one element.
            var gaebXmlOrder = GaebFile.Order[0];

            // Any existing project information is discarded entirely, including values set by an
            // earlier reader.
            Project.ProjectInformation = new Contents.ProjectInformation();

            // With a missing OrderInfo, the null-conditional call compared with true is false, so
            // the project gets an empty ItemNumberSchema.
            if (gaebXmlOrder.OrderInfo?.ShouldSerializeCustomerBoQBkdn() == true)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(
                    gaebXmlOrder.OrderInfo.CustomerBoQBkdn,
                    _importOptions).Get();
            }
            else
            {
                Project.ProjectInformation.ItemNumberSchema = new Contents.ItemNumberSchema();
            }

            // Currency information
            if (gaebXmlOrder.ShouldSerializeOrderInfo())
            {
                // Whenever OrderInfo exists, its currency is used even if blank, and the fallback
                // below is not consulted. A missing Cur gives a null CurrencyShort.
                Project.ProjectInformation.CurrencyLong = gaebXmlOrder.OrderInfo.CurLbl;
                Project.ProjectInformation.CurrencyShort = gaebXmlOrder.OrderInfo.Cur?.ISO;
            }
            // Fallback, if nothing was defined in the Project Information
            else if (GaebFile.ShouldSerializePrjInfo())
            {
                // Reached only when there is no OrderInfo but PrjInfo exists. A non-blank PrjInfo
                // value wins, then the Award's AwardInfo value, else null. For example, a blank
                // PrjInfo.Cur with AwardInfo.Cur set to EUR gives EUR.
                Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo()
                    && GaebFile.PrjInfo.ShouldSerializeCur()
                    && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                        ? GaebFile.PrjInfo.Cur
                        : GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCur()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                            ? GaebFile.Award.AwardInfo.Cur
                            : null;

                // The long label follows the same order: PrjInfo first, then AwardInfo, else null.
                Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo()
                    && GaebFile.PrjInfo.ShouldSerializeCurLbl()
                    && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                        ? GaebFile.PrjInfo.CurLbl
                        : GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                            ? GaebFile.Award.AwardInfo.CurLbl
                            : null;
            }

            // The project id changes only when PrjID parses as a Guid; any other text leaves
            // Project.Id as it was.
            if (GaebFile.ShouldSerializePrjInfo()
                && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.PrjID)
                && Guid.TryParse(GaebFile.PrjInfo.PrjID, out var prjIdGuid))
            {
                Project.Id = prjIdGuid;
            }

            // Basic project information
            if (GaebFile.PrjInfo != null)
            {
                // Blank name, description and label values are stored as null instead of as empty
                // strings.
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj)
                    ? null
                    : GaebFile.PrjInfo.NamePrj;

                // The description is serialized and read back through the HTML reader, and only
                // its plain long text is kept.
                var projectDescription = _gaebHtmlReader.DeserializeDescription(
                    GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(projectDescription.LongTextAsPlainText)
                    ? null : projectDescription.LongTextAsPlainText;

                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj)
                    ? null : GaebFile.PrjInfo.LblPrj;
            }

            // Buyer information
            if (gaebXmlOrder.ShouldSerializeCustomerInfo())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(gaebXmlOrder.CustomerInfo).Get(_gaebHtmlReader);
            }

            // Bidder information
            if (gaebXmlOrder.ShouldSerializeSupplierInfo())
            {
                // The bidder belongs to the chosen service specification, while the buyer and the
                // site go into the project information.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(gaebXmlOrder.SupplierInfo)
                                                                       .Get(_gaebHtmlReader);

                // TaxNo fills VatId only when the party reader left VatId blank, so a VatId that
                // is already present is never overwritten.
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.VatId)
                    && gaebXmlOrder.SupplierInfo.ShouldSerializeTaxNo()
                    && !string.IsNullOrWhiteSpace(gaebXmlOrder.SupplierInfo.TaxNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.VatId = gaebXmlOrder.SupplierInfo.TaxNo;
                }

                // The same rule applies to RegNo: it fills RegistrationNumber only when that field
                // is still blank.
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.RegistrationNumber)
                    && gaebXmlOrder.SupplierInfo.ShouldSerializeRegNo()
                    && !string.IsNullOrWhiteSpace(gaebXmlOrder.SupplierInfo.RegNo))
                {
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.RegistrationNumber = gaebXmlOrder.SupplierInfo.RegNo;
                }
            }

            // Site Information
            if (gaebXmlOrder.ShouldSerializeDeliveryPlaceInfo())
            {
                // The site is read from DeliveryPlaceInfo with the same party reader used for the
                // buyer and the bidder.
                Project.ProjectInformation.Site = new GetPartyInformation(gaebXmlOrder.DeliveryPlaceInfo).Get(_gaebHtmlReader);
            }
        }
    }
}
