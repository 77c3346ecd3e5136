/*
 * Builds the project information for a GAEB XML 3.2 (2013) order file. Only the file's first Order
 * element is read. It supplies the item number schema, the currency, the buyer, the delivery site
 * and the bidder. Currency falls back to PrjInfo and then to the award only when the order has no
 * OrderInfo. The project name and description always come from PrjInfo. Get replaces the whole
 * ProjectInformation object, and the bidder goes on the service specification chosen by the index
 * checked in the constructor.
 */
using Dravitia.AVA.Converter.Utilities;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ProjectInformation
{
    internal class GetProjectInformationFromOrder
    {
        private readonly GaebImportConverterOptions _importOptions;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetProjectInformationFromOrder(Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GaebImportConverterOptions importOptions, GAEBHtmlReader gaebHtmlReader)
        {
            // This exception carries no parameter name, unlike the reader check below.
            if (givenGaebFile == null || givenProject == null)
            {
                throw new System.ArgumentNullException();
            }

            // The index must be below the number of service specifications already in the project.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new System.IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }

            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            // The options are stored as given, without a null check, and passed on to
            // GetItemNumberSchema.
            _importOptions = importOptions;
            _gaebHtmlReader = gaebHtmlReader ?? throw new System.ArgumentNullException(nameof(gaebHtmlReader));
        }

        private Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Order[0] requires the file to contain at least one Order element. Any further orders
            // are ignored.
            var order = GaebFile.Order[0];

            // Creating a new object discards any project information set earlier on this Project.
            Project.ProjectInformation = new Dravitia.AVA.Contents.ProjectInformation();
            // When OrderInfo is null, the null-conditional call yields null, which is not equal to
            // true, so the else branch builds an empty default schema.
            if (order.OrderInfo?.ShouldSerializeCustomerBoQBkdn() == true)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(order.OrderInfo.CustomerBoQBkdn, _importOptions).Get();
            }
            else
            {
                Project.ProjectInformation.ItemNumberSchema = new Dravitia.AVA.Contents.ItemNumberSchema();
            }

            // When OrderInfo exists, its currency fields are used even if they are empty. The
            // PrjInfo and award fallback runs only when OrderInfo is absent.
            if (order.ShouldSerializeOrderInfo())
            {
                Project.ProjectInformation.CurrencyLong = order.OrderInfo.CurLbl;
                Project.ProjectInformation.CurrencyShort = order.OrderInfo.Cur?.ISO;
            }
            else if (GaebFile.ShouldSerializePrjInfo())
            {
                // Order of precedence: a non-blank PrjInfo.Cur first, then a non-blank
                // Award.AwardInfo.Cur, otherwise null. For example, a blank PrjInfo.Cur with an
                // award currency of "EUR" gives "EUR".
                Project.ProjectInformation.CurrencyShort = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur) ? GaebFile.PrjInfo.Cur : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur) ? GaebFile.Award.AwardInfo.Cur : null;
                Project.ProjectInformation.CurrencyLong = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl) ? GaebFile.PrjInfo.CurLbl : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl) ? GaebFile.Award.AwardInfo.CurLbl : null;
            }

            /* PrjInfo: General project information */
            if (GaebFile.PrjInfo != null)
            {
                /* Project name and description */
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                // The description is serialized and read back through the HTML reader so its long
                // text can be stored as plain text. Blank text becomes null.
                var description = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize(), null);
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(description.LongTextAsPlainText) ? null : description.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj;
            }

            if (order.ShouldSerializeCustomerInfo())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(order.CustomerInfo).Get(_gaebHtmlReader);
            }

            if (order.ShouldSerializeSupplierInfo())
            {
                // The supplier becomes the Bidder of the selected service specification, not part
                // of ProjectInformation.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(order.SupplierInfo).Get(_gaebHtmlReader);

                /* GAEB stores the VAT ID somewhere else than any other official exchange phase */
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.VatId))
                {
                    // TaxNo is copied only when the party reader left VatId blank, so a VAT ID
                    // found by the reader is never overwritten.
                    if (order.SupplierInfo.ShouldSerializeTaxNo() && !string.IsNullOrWhiteSpace(order.SupplierInfo.TaxNo))
                    {
                        Project.ServiceSpecifications[ServSpecIndex].Bidder.VatId = order.SupplierInfo.TaxNo;
                    }
                }

                /* GAEB stores the registration number in a different field, too */
                if (string.IsNullOrWhiteSpace(Project.ServiceSpecifications[ServSpecIndex].Bidder?.RegistrationNumber))
                {
                    // RegNo likewise only fills a blank RegistrationNumber.
                    if (order.SupplierInfo.ShouldSerializeRegNo() && !string.IsNullOrWhiteSpace(order.SupplierInfo.RegNo))
                    {
                        Project.ServiceSpecifications[ServSpecIndex].Bidder.RegistrationNumber = order.SupplierInfo.RegNo;
                    }
                }
            }

            if (order.ShouldSerializeDeliveryPlaceInfo())
            {
                // The delivery place is read with the same party reader as buyer and supplier and
                // stored as the project Site.
                Project.ProjectInformation.Site = new GetPartyInformation(order.DeliveryPlaceInfo).Get(_gaebHtmlReader);
            }
        }
    }
}
