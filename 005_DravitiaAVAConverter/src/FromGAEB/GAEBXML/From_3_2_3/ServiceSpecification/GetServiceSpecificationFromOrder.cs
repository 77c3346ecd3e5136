/*
 * Fills an existing service specification from the first order of a GAEB order file. Set drives
 * the sequence: GetTradeDiscountData, an opening text from the order info, commerce properties,
 * and header values such as creation date, exchange phase, tax rate and contract identifier. It
 * then adds the elements of each order item, commercial note texts read from the raw XML, and
 * finally closing texts from the file's trailing additional texts. Elements are appended in that
 * order, so opening texts precede items and closing texts come last. The constructor requires the
 * file, project, finalizer and HTML reader.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    /// <summary>
    /// Takes a gaeb xml object and returns a service specification generated from the gaeb xml data
    /// </summary>
    internal partial class GetServiceSpecificationFromOrder
    {
        /// <summary>
        /// Takes a gaeb xml object and returns a service specification generated from the gaeb xml data
        /// </summary>
        /// <param name="givenGaebFileXml"></param>
        /// <param name="givenProject"></param>
        /// <param name="givenFinalizer"></param>
        /// <param name="gaebHtmlReader"></param>
        /// <param name="importOptions"></param>
        internal GetServiceSpecificationFromOrder(tgGAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
        {
            // The file, project and finalizer are checked together, so the exception does not say
            // which one was null.
            if (givenGaebFileXml == null || givenProject == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // Import options are stored without a null check and passed unchanged to every element
            // reader.
            _importOptions = importOptions;
        }

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        // Doesn't set the project start and end dates or the 'default location', since these are properties for a service specification
        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            // With no file, the specification is left unchanged.
            if (GaebFileXml == null)
            {
                return;
            }
            // Only the first entry of Order is used, here and in each helper method, which fetch
            // it again.
            tgOrder gaebOrder = GaebFileXml.Order[0];

            GetTradeDiscountData(givenServiceSpecification);

            // The opening text is added before any order item, so it ends up first among the
            // elements added here.
            SetBeginingAddTexts(givenServiceSpecification);

            ReadCommerceProperties(givenServiceSpecification);

            // Combines GAEBInfo's date with the time-of-day part of its Time value. For example, a
            // time of 14:30:00 adds 52200 seconds. Without GAEBInfo, the creation date falls back
            // to DateTime's default value.
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            givenServiceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.GaebXml;
            // The exchange phase is derived from the order's DP value by GetExchangePhase.
            givenServiceSpecification.ExchangePhase = GetExchangePhase.Get(gaebOrder.DP);

            if (gaebOrder.ShouldSerializeOrderInfo())
            {
                // The tax rate is set only when VAT was specified, so VAT 7 gives 0.07. Otherwise
                // the rate already on the specification is kept.
                if (gaebOrder.OrderInfo.VATSpecified)
                {
                    // GAEB holds percentage, SS holds factor -> 19.00 vs. 0.19
                    givenServiceSpecification.PriceInformation.TaxRate = gaebOrder.OrderInfo.VAT * 0.01M;
                }
                // The customer reference number is written here as the contract identifier and
                // again, in ReadCommerceProperties, into the commerce properties.
                if (gaebOrder.OrderInfo.ShouldSerializeCustomerReferenceNo())
                {
                    givenServiceSpecification.ContractIdentifier = gaebOrder.OrderInfo.CustomerReferenceNo;
                }
            }
            givenServiceSpecification.OfferByDate = gaebOrder.OrderInfo.TenderDate;

            // Gaeb Projects only consist of a single order
            if (gaebOrder.ShouldSerializeOrderItem() && gaebOrder.OrderItem.Count > 0)
            {
                // Preset for performance reasons - no need to update for every child
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                // Duplicate item numbers and element IDs are tolerated while the whole order is
                // added in one pass.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // These lookups and the repetition helper are created once per order and shared by
                // all order items. State recorded while reading one item is therefore visible when
                // reading the next.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();

                foreach (tgOrderItem currentItem in gaebOrder.OrderItem)
                {
                    // Each order item starts at the top level, with an empty preceding item number
                    // and default hierarchy level and group tax rate.
                    List<Interfaces.IElement> elements = elements = From_3_2_3.ServiceSpecification.Elements.GetElement.Get(currentItem,
                        Project,
                        Finalizer,
                        string.Empty,
                        givenServiceSpecification,
                        importPlugin,
                        basePositionIdsByGroupIdentifier,
                        baseGroupIdsByGroupIdentifier,
                        repetitionPositionHelper,
                        _gaebHtmlReader,
                        _importOptions);
                    // Returned elements are appended in the order they come back; an empty list
                    // adds nothing.
                    if (elements != null && elements.Count > 0)
                    {
                        foreach (Interfaces.IElement elementToAdd in elements)
                        {
                            givenServiceSpecification.Elements.Add(elementToAdd);
                        }
                    }
                }

                // Reset changed values
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                // The flags are restored only inside this branch, so a file without order items
                // never changes them.
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // Read commercial note texts from loose texts

            if (GaebFileXml.OriginalXml != null)
            {
                // Runs only when the raw XML was kept, after all order items are added and before
                // the closing texts.
                new CommerceNoteTextReader(GaebFileXml.OriginalXml, importPlugin, _gaebHtmlReader).ReadNoteTextsFromOrderElement(givenServiceSpecification);
            }

            // Closing texts are appended last.
            SetFinishingAddTexts(givenServiceSpecification);
        }

        /// <summary>
        /// Turns the order info's AddText into one opening NoteText, skipped when its short and
        /// long HTML texts are both blank.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            tgOrder gaebOrder = GaebFileXml.Order[0];
            if (gaebOrder.OrderInfo.AddText != null)
            {
                var rawDescription = gaebOrder.OrderInfo.AddText.Serialize();
                DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(rawDescription, null);
                // The text is kept if either its short or its long HTML text has visible content.
                if (!(string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) && string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText)))
                {
                    givenServiceSpecification.Elements.Add(new Contents.ServiceSpecificationContents.NoteText()
                    {
                        HtmlShortText = deserializedDescription.HtmlShortText,
                        HtmlLongText = deserializedDescription.HtmlLongText,
                        IsOpeningText = true
                    });
                }
            }
        }

        /// <summary>
        /// Adds one closing NoteText per file-level AddText, in source order, skipping entries
        /// whose short and long HTML texts are both blank. For example, three entries with one
        /// empty give two closing texts.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (tgAddText currAddText in GaebFileXml.AddText)
                {
                    var rawDescription = currAddText.Serialize();
                    DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(rawDescription, null);
                    if (!(string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) && string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText)))
                    {
                        givenServiceSpecification.Elements.Add(new Contents.ServiceSpecificationContents.NoteText()
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies optional order info fields into CommerceProperties and creates that object on
        /// first need, so it stays null when no field is present.
        /// </summary>
        private void ReadCommerceProperties(Contents.ServiceSpecification servSpec)
        {
            tgOrder gaebOrder = GaebFileXml.Order[0];

            // GAEBOrder info is optional
            if (!gaebOrder.ShouldSerializeOrderInfo())
            {
                return;
            }

            var orderInfo = gaebOrder.OrderInfo;

            if (orderInfo.ShouldSerializeFixedPriceDate())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.FixedPriceDate = orderInfo.FixedPriceDate;
            }

            if (orderInfo.ShouldSerializeInquiry())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                // Inquiry values map to Project, Immediate or Exhibition; any other value becomes
                // Unknown.
                servSpec.CommerceProperties.InquiryType = orderInfo.Inquiry == tgOrderInfoInquiry.projectinquires
                    ? CommerceInquiryType.Project
                    : orderInfo.Inquiry == tgOrderInfoInquiry.immediateneeds
                        ? CommerceInquiryType.Immediate
                        : orderInfo.Inquiry == tgOrderInfoInquiry.exhibition
                            ? CommerceInquiryType.Exhibition
                            : CommerceInquiryType.Unknown;
            }

            if (orderInfo.ShouldSerializeInquiryNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.InquiryNumber = orderInfo.InquiryNo;
            }

            if (orderInfo.ShouldSerializeOfferNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OfferNumber = orderInfo.OfferNo;
            }

            if (orderInfo.ShouldSerializePartNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                // PartNo is stored as the order number.
                servSpec.CommerceProperties.OrderNumber = orderInfo.PartNo;
            }

            if (orderInfo.ShouldSerializeOrderConfNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderConfirmationNumber = orderInfo.OrderConfNo;
            }

            if (orderInfo.ShouldSerializeModeOfShipment())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.ShippingType = orderInfo.ModeOfShipment;
            }

            if (orderInfo.ShouldSerializeCustomerReferenceNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.CustomerReferenceNumber = orderInfo.CustomerReferenceNo;
            }

            if (orderInfo.ShouldSerializeSupplierReferenceNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.SupplierReferenceNumber = orderInfo.SupplierReferenceNo;
            }

            if (orderInfo.ShouldSerializeDeliveryNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryNumber = orderInfo.DeliveryNo;
            }

            // The voucher date arrives as text and is parsed with DateTime.TryParse under the
            // current culture. Blank or unparsable text leaves the date unset.
            if (orderInfo.ShouldSerializeDeliveryNoteVoucherDate()
                && !string.IsNullOrWhiteSpace(orderInfo.DeliveryNoteVoucherDate)
                && DateTime.TryParse(orderInfo.DeliveryNoteVoucherDate, out DateTime parsedDate))
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryVoucherDate = parsedDate;
            }

            if (orderInfo.ShouldSerializeProvisionDate())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new Contents.ServiceSpecificationCommerceProperties();
                // ProvisionDate is stored as the delivery date.
                servSpec.CommerceProperties.DeliveryDate = orderInfo.ProvisionDate;
            }
        }
    }
}
