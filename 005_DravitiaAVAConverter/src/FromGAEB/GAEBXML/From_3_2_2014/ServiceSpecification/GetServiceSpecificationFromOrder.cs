/*
 * Fills an AVA service specification from the first order in a GAEB XML document. Set runs the
 * steps in a fixed order: trade discounts, the opening add text, commerce properties from the
 * order info, general header values, the order items, note texts from the original XML, and
 * finally the closing add texts. As a result the elements list gets the opening text first, then
 * the order item elements, and then the closing texts. The order items are converted through
 * GetElement with lookup dictionaries and a repetition helper that all order items share.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;

    internal partial class GetServiceSpecificationFromOrder
    {
        /// <summary>
        /// Document, project, finalizer and HTML reader must not be null, otherwise the constructor
        /// throws. The import options are stored without a check.
        /// </summary>
        internal GetServiceSpecificationFromOrder(tgGAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
        {
            if (givenGaebFileXml == null || givenProject == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// Fills the given specification in place. Elements are appended to whatever it already
        /// holds, so calling Set twice on the same specification adds them a second time.
        /// </summary>
        internal void Set(ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            // Only the first order of the document is read.
            var gaebXmlOrder = GaebFileXml.Order[0];

            // Get trade discount values
            GetTradeDiscountData(givenServiceSpecification);

            // Read add texts
            SetBeginingAddTexts(givenServiceSpecification);

            // Read commercial values (like order number, inquiry number, etc.)
            ReadCommerceProperties(givenServiceSpecification);

            // The header date plus the time of day in seconds gives the creation moment. For
            // example, a time of 14:30:00 adds 52200 seconds to the date. If GAEBInfo is null, the
            // value falls back to default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            givenServiceSpecification.Origin = Origin.GaebXml;
            // Maps the order's data phase to the exchange phase.
            givenServiceSpecification.ExchangePhase = GetExchangePhase.Get(gaebXmlOrder.DP);

            if (gaebXmlOrder.ShouldSerializeOrderInfo() && gaebXmlOrder.OrderInfo.VATSpecified)
            {
                // GAEB gives VAT as a percentage and the specification stores it as a fraction, so
                // 19 becomes 0.19.
                givenServiceSpecification.PriceInformation.TaxRate = gaebXmlOrder.OrderInfo.VAT * 0.01M;
            }

            if (gaebXmlOrder.ShouldSerializeOrderInfo() && gaebXmlOrder.OrderInfo.ShouldSerializeCustomerReferenceNo())
            {
                // The customer reference number is used as the contract identifier here.
                // ReadCommerceProperties also stores it as CustomerReferenceNumber.
                givenServiceSpecification.ContractIdentifier = gaebXmlOrder.OrderInfo.CustomerReferenceNo;
            }

            givenServiceSpecification.OfferByDate = gaebXmlOrder.OrderInfo.TenderDate;

            if (gaebXmlOrder.ShouldSerializeOrderItem() && gaebXmlOrder.OrderItem.Count > 0)
            {
                // These flags will prevent updates which would trigger a full iteration over all elements and false
                // duplication checks if we're importing this at once.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // These lookups and the repetition helper are created once, outside the loop, so
                // lookups made while reading one order item can use entries recorded while reading
                // an earlier one.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var currentOrderItem in gaebXmlOrder.OrderItem)
                {
                    // Order items are read as top-level elements, with an empty preceding item
                    // number and hierarchy level 0.
                    var currentElements = GetElement.Get(currentOrderItem, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions, 0);
                    if (currentElements != null && currentElements.Count > 0)
                    {
                        foreach (var currentElement in currentElements)
                        {
                            givenServiceSpecification.Elements.Add(currentElement);
                        }
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // Note texts are read only when the original XML is present on the document.
            if (GaebFileXml.OriginalXml != null)
            {
                // Note texts
                new CommerceNoteTextReader(GaebFileXml.OriginalXml, importPlugin, _gaebHtmlReader).ReadNoteTextsFromOrderElement(givenServiceSpecification);
            }

            // Finishing texts
            SetFinishingAddTexts(givenServiceSpecification);
        }

        /// <summary>
        /// Adds at most one opening note text, taken from the order info's add text. It is skipped
        /// when both the short and the long HTML text are blank.
        /// </summary>
        private void SetBeginingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            var gaebXmlOrder = GaebFileXml.Order[0];
            if (gaebXmlOrder.OrderInfo.AddText != null)
            {
                // Set add text at the beginning of the service specification
                var currentAddTextString = gaebXmlOrder.OrderInfo.AddText.Serialize();
                var currentHtmlTexts = _gaebHtmlReader.DeserializeDescription(currentAddTextString);
                // A text is added when either its short or its long HTML text has content.
                if (!string.IsNullOrWhiteSpace(currentHtmlTexts.HtmlShortText) || !string.IsNullOrWhiteSpace(currentHtmlTexts.HtmlLongText))
                {
                    givenServiceSpecification.Elements.Add(new NoteText
                    {
                        HtmlShortText = currentHtmlTexts.HtmlShortText,
                        HtmlLongText = currentHtmlTexts.HtmlLongText,
                        IsOpeningText = true
                    });
                }
            }
        }

        /// <summary>
        /// Appends one closing note text for each document-level add text, in source order, and
        /// skips those whose short and long HTML texts are both blank.
        /// </summary>
        private void SetFinishingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                // Set closing add texts
                foreach (var currentAddText in GaebFileXml.AddText)
                {
                    var currentAddTextString = currentAddText.Serialize();
                    var currentHtmlTexts = _gaebHtmlReader.DeserializeDescription(currentAddTextString);
                    if (!string.IsNullOrWhiteSpace(currentHtmlTexts.HtmlShortText) || !string.IsNullOrWhiteSpace(currentHtmlTexts.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = currentHtmlTexts.HtmlShortText,
                            HtmlLongText = currentHtmlTexts.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies commercial identifiers and dates from the order info. Nothing is done without
        /// order info. CommerceProperties is created only when the first field is present, and an
        /// existing instance is reused, so the values from each call add up on the same object.
        /// </summary>
        private void ReadCommerceProperties(ServiceSpecification servSpec)
        {
            var xmlOrder = GaebFileXml.Order[0];

            if (!xmlOrder.ShouldSerializeOrderInfo())
            {
                return;
            }

            var gaebXmlOrderInfo = xmlOrder.OrderInfo;
            if (gaebXmlOrderInfo.ShouldSerializeFixedPriceDate())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.FixedPriceDate = gaebXmlOrderInfo.FixedPriceDate;
            }

            if (gaebXmlOrderInfo.ShouldSerializeInquiry())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                CommerceInquiryType inquiryType;
                // Three inquiry kinds map directly; any other value becomes Unknown.
                switch (gaebXmlOrderInfo.Inquiry)
                {
                    case tgOrderInfoInquiry.projectinquires:
                        inquiryType = CommerceInquiryType.Project;
                        break;
                    case tgOrderInfoInquiry.immediateneeds:
                        inquiryType = CommerceInquiryType.Immediate;
                        break;
                    case tgOrderInfoInquiry.exhibition:
                        inquiryType = CommerceInquiryType.Exhibition;
                        break;
                    default:
                        inquiryType = CommerceInquiryType.Unknown;
                        break;
                }

                servSpec.CommerceProperties.InquiryType = inquiryType;
            }

            if (gaebXmlOrderInfo.ShouldSerializeInquiryNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.InquiryNumber = gaebXmlOrderInfo.InquiryNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializeOfferNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OfferNumber = gaebXmlOrderInfo.OfferNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializePartNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                // The GAEB part number is stored as the order number.
                servSpec.CommerceProperties.OrderNumber = gaebXmlOrderInfo.PartNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializeOrderConfNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderConfirmationNumber = gaebXmlOrderInfo.OrderConfNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializeModeOfShipment())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.ShippingType = gaebXmlOrderInfo.ModeOfShipment;
            }

            if (gaebXmlOrderInfo.ShouldSerializeCustomerReferenceNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.CustomerReferenceNumber = gaebXmlOrderInfo.CustomerReferenceNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializeSupplierReferenceNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.SupplierReferenceNumber = gaebXmlOrderInfo.SupplierReferenceNo;
            }

            if (gaebXmlOrderInfo.ShouldSerializeDeliveryNo())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryNumber = gaebXmlOrderInfo.DeliveryNo;
            }

            // The voucher date arrives as text and is parsed with DateTime.TryParse in the current
            // culture. A blank or unparseable value leaves the voucher date unset and creates no
            // commerce properties.
            if (gaebXmlOrderInfo.ShouldSerializeDeliveryNoteVoucherDate() && !string.IsNullOrWhiteSpace(gaebXmlOrderInfo.DeliveryNoteVoucherDate) && DateTime.TryParse(gaebXmlOrderInfo.DeliveryNoteVoucherDate, out var voucherDate))
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryVoucherDate = voucherDate;
            }

            if (gaebXmlOrderInfo.ShouldSerializeProvisionDate())
            {
                servSpec.CommerceProperties = servSpec.CommerceProperties ?? new ServiceSpecificationCommerceProperties();
                // The GAEB provision date is stored as the delivery date.
                servSpec.CommerceProperties.DeliveryDate = gaebXmlOrderInfo.ProvisionDate;
            }
        }
    }
}
