/*
 * Fills an existing service specification from the first Order element of a parsed GAEB XML 3.2
 * file, which is a commerce/order exchange. Set is the entry point and runs a fixed order. First
 * it adds cash discounts, the opening text, commerce properties, metadata, tax rate and
 * identifiers. Then it converts every order item through GetElement, adds note texts read from the
 * raw XML, and finally appends the closing texts. Because elements are appended in that order, the
 * opening text comes before all items and the closing texts come last. The file object, project
 * and finalizer are captured once in the constructor and read by every helper.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    /// <summary>
    /// Constructed once per GAEB file and then used through Set. Every helper reads Order[0], so
    /// the file must contain at least one Order element.
    /// </summary>
    internal class GetServiceSpecificationFromOrder
    {
        /// <summary>
        /// Shared with GetElement and the note text readers, so all descriptive texts are converted
        /// by the same instance.
        /// </summary>
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetServiceSpecificationFromOrder(tgGAEB givenGaebFileXml,
                                                  Project givenProject,
                                                  Finalizer givenFinalizer,
                                                  GAEBHtmlReader gaebHtmlReader,
                                                  GaebImportConverterOptions importOptions)
        {
            // File, project and finalizer are mandatory. The HTML reader is checked separately so
            // its parameter name appears in the exception, while the import options may be null.
            if (givenGaebFileXml == null ||
                givenProject == null ||
                givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

	    /// <summary>
	    /// The importPlugin parameter is optional and is passed through unchanged to every element
	    /// reader and to the note text reader.
	    /// </summary>
	    internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }
            // Only the first order is converted. Any further Order entries in the file are
            // ignored.
            var gaebOrder = GaebFileXml.Order[0];

            // Set Trade Discount Data
            GetTradeDiscountData(givenServiceSpecification);

            // Set Beginning Texts
            SetBeginingAddTexts(givenServiceSpecification);

            ReadCommerceProperties(givenServiceSpecification);

            // Set Metadata
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            // The CreationDate set just above joins the GAEBInfo date with the number of seconds
            // in the time of day. For example, a date at midnight plus a time of 14:30 adds 52200
            // seconds. Without GAEBInfo the value falls back to DateTime's default.
            givenServiceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.GaebXml;
            givenServiceSpecification.ExchangePhase = GetExchangePhase.Get(gaebOrder.DP);

            // Set Tax rate, if given
            if (gaebOrder.ShouldSerializeOrderInfo() && gaebOrder.OrderInfo.VATSpecified) // When used and defined by an attribute
            {
                // GAEB gives VAT as a percentage and the model stores a fraction, so 19 becomes
                // 0.19.
                givenServiceSpecification.PriceInformation.TaxRate = gaebOrder.OrderInfo.VAT * 0.01M;
            }

            // Set ContractIdentifier, if given
            if (gaebOrder.ShouldSerializeOrderInfo() && gaebOrder.OrderInfo.ShouldSerializeCustomerReferenceNo()) // When used and defined by an attribute
            {
                // The same CustomerReferenceNo also fills
                // CommerceProperties.CustomerReferenceNumber in ReadCommerceProperties.
                givenServiceSpecification.ContractIdentifier = gaebOrder.OrderInfo.CustomerReferenceNo;
            }

            // TenderDate from Order.OrderInfo.TenderDate
            givenServiceSpecification.OfferByDate = gaebOrder.OrderInfo.TenderDate;

            // Get children
            if (gaebOrder.ShouldSerializeOrderItem() && gaebOrder.OrderItem.Count > 0)
            {
                // Prevent the collection from accidentially updating ServiceSpecification Price. This will be assigned later on instead, using the original price
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                // Duplicate item numbers and element ids are tolerated only while children are
                // bulk-added. The three flags are switched back off after the loop, so later edits
                // to the specification are checked normally.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // Created once per call and shared by all order items and their nested elements,
                // so entries recorded for one item can be found while reading later ones.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var tradePositionOrGroup in gaebOrder.OrderItem)
                {
                    // An empty preceding item number marks these as top-level elements with no
                    // parent numbering.
                    var children = GetElement.Get(tradePositionOrGroup,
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
                    // GetElement returns an empty list for nodes that produce nothing, so empty
                    // results add no elements.
                    if (children != null && children.Count > 0)
                    {
                        foreach (var child in children)
                        {
                            givenServiceSpecification.Elements.Add(child);
                        }
                    }
                }
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // This step runs after the children are added, so note texts read from the raw XML
            // follow the converted items in Elements.
            if (GaebFileXml.OriginalXml != null)
            {
                var noteTextReader = new CommerceNoteTextReader(GaebFileXml.OriginalXml, importPlugin, _gaebHtmlReader);
                noteTextReader.ReadNoteTextsFromOrderElement(givenServiceSpecification);
            }

            // Set Ending Texts
            SetFinishingAddTexts(givenServiceSpecification);
        }

        /// <summary>
        /// The opening text comes from Order.OrderInfo.AddText. It is serialized back to XML and
        /// parsed by the HTML reader to get short and long HTML text.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            var gaebOrder = GaebFileXml.Order[0];

            // Set found beginning text descriptions
            if (gaebOrder.OrderInfo.AddText != null)
            {
                var givenSerializedAddText = gaebOrder.OrderInfo.AddText.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(givenSerializedAddText, null);
                // The note is added only when either text has visible content. A blank AddText
                // adds no element.
                if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                    || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                {
                    var elements = givenServiceSpecification.Elements;
                    var noteText = new NoteText
                    {
                        HtmlShortText = deserializedDescription.HtmlShortText,
                        HtmlLongText = deserializedDescription.HtmlLongText,
                        IsOpeningText = true
                    };
                    // Set calls this before any children are added, so this note becomes the first
                    // element with IsOpeningText set.
                    elements.Add(noteText);
                }
            }
        }

        /// <summary>
        /// Closing texts come from the file-level AddText list, not from the order. Each one
        /// becomes a separate note with IsClosingText set, in file order.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var currAdditionalText in GaebFileXml.AddText)
                {
                    var givenSerializedAddText = currAdditionalText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(givenSerializedAddText, null);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                        || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        var elements = givenServiceSpecification.Elements;
                        var noteText = new NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsClosingText = true
                        };
                        elements.Add(noteText);
                    }
                }
            }
        }

        /// <summary>
        /// Only cash discounts defined by a number of days are read. Each becomes a TradeDiscount
        /// with the day count as Deadline and the percentage as a fraction, so 3 with 14 days gives
        /// Rate 0.03 and Deadline 14.
        /// </summary>
        private void GetTradeDiscountData(Contents.ServiceSpecification givenServiceSpecification)
        {
            var gaebOrder = GaebFileXml.Order[0];
            if (gaebOrder.OrderInfo?.CashDiscount != null)
            {
                // Got one item, which was cash discount with fixed day count
                if (gaebOrder.OrderInfo.CashDiscount.Count > 0)
                {
                    foreach (var currCashDiscount in gaebOrder.OrderInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                    {
                        int deadlineDays;
                        // A day count that is not an integer leaves the method at once.
                        if (!int.TryParse((currCashDiscount.Item as tgCashDiscountCashDiscDays).Days, out deadlineDays))
                        {
                            return;
                        }
                        givenServiceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount
                        {
                            Deadline = deadlineDays,
                            Rate = currCashDiscount.DiscountPcnt * 0.01M
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the optional commerce fields of OrderInfo one by one. Each block checks its own
        /// ShouldSerialize guard. CommerceProperties is created only by the first block that finds
        /// a value, so it keeps its prior value, which may be null, when none is present.
        /// </summary>
        private void ReadCommerceProperties(Contents.ServiceSpecification servSpec)
        {
            var gaebOrder = GaebFileXml.Order[0];

            // Without OrderInfo there is nothing to copy and CommerceProperties is left untouched.
            if (!gaebOrder.ShouldSerializeOrderInfo())
            {
                return;
            }

            var orderInfo = gaebOrder.OrderInfo;

            // The fixed price date
            if (orderInfo.ShouldSerializeFixedPriceDate())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.FixedPriceDate = orderInfo.FixedPriceDate;
            }

            // The Inquiry type
            if (orderInfo.ShouldSerializeInquiry())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                // The GAEB inquiry enum is mapped to the model's own enum. Any value without a
                // case here is stored as Unknown.
                switch (orderInfo.Inquiry)
                {
                    case tgOrderInfoInquiry.projectinquires:
                        servSpec.CommerceProperties.InquiryType = CommerceInquiryType.Project;
                        break;
                    case tgOrderInfoInquiry.immediateneeds:
                        servSpec.CommerceProperties.InquiryType = CommerceInquiryType.Immediate;
                        break;
                    case tgOrderInfoInquiry.exhibition:
                        servSpec.CommerceProperties.InquiryType = CommerceInquiryType.Exhibition;
                        break;
                    default:
                        servSpec.CommerceProperties.InquiryType = CommerceInquiryType.Unknown;
                        break;
                }
            }

            // Inquiry Number
            if (orderInfo.ShouldSerializeInquiryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.InquiryNumber = orderInfo.InquiryNo;
            }

            // Offer Number
            if (orderInfo.ShouldSerializeOfferNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OfferNumber = orderInfo.OfferNo;
            }

            // Part Number
            if (orderInfo.ShouldSerializePartNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                // PartNo is stored as OrderNumber.
                servSpec.CommerceProperties.OrderNumber = orderInfo.PartNo;
            }

            // Confirmation Number
            if (orderInfo.ShouldSerializeOrderConfNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderConfirmationNumber = orderInfo.OrderConfNo;
            }

            // The Mode of shipment (transportation)
            if (orderInfo.ShouldSerializeModeOfShipment())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.ShippingType = orderInfo.ModeOfShipment;
            }

            // Customer Ref No
            if (orderInfo.ShouldSerializeCustomerReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.CustomerReferenceNumber = orderInfo.CustomerReferenceNo;
            }

            // Supplier Reference Number
            if (orderInfo.ShouldSerializeSupplierReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.SupplierReferenceNumber = orderInfo.SupplierReferenceNo;
            }

            // The delivery number
            if (orderInfo.ShouldSerializeDeliveryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryNumber = orderInfo.DeliveryNo;
            }

            // The delivery voucher date
            if (orderInfo.ShouldSerializeDeliveryNoteVoucherDate()
                && !string.IsNullOrWhiteSpace(orderInfo.DeliveryNoteVoucherDate)
                // Try parsing; the delivery voucher date is an XSD.date, so normally a parsable date
                && DateTime.TryParse(orderInfo.DeliveryNoteVoucherDate, out var deliveryVoucherDate))
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryVoucherDate = deliveryVoucherDate;
            }

            // The Provision Date (Delivery date)
            if (orderInfo.ShouldSerializeProvisionDate())
            {
                // ProvisionDate is stored as DeliveryDate.
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryDate = orderInfo.ProvisionDate;
            }
        }
    }
}
