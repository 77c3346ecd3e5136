/*
 * Fills a ServiceSpecification from the first Order element of a GAEB XML 3.3 file. Set is the
 * entry point: it first reads cash discounts, an opening text and commerce properties, then header
 * fields such as creation date, exchange phase, tax rate and contract identifier, and then
 * converts every order item through GetElement. After that, note texts are read from the raw XML
 * when it is present, and the file-level additional texts are appended last as closing notes.
 * Three ignore flags on the specification are raised only while the order items are added.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;

    /// <summary>
    /// Keeps the source file, the project and the finalizer for use by Set and its helpers; nothing
    /// read from the file is cached between calls.
    /// </summary>
    internal class GetServiceSpecificationFromOrder
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The file, project, finalizer and HTML reader must not be null, and the first three throw
        /// ArgumentNullException without a parameter name. importOptions is stored as given.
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

        private tgGAEB GaebFileXml { get; }

        private Project Project { get; }

        private Finalizer Finalizer { get; }

        internal void Set(ServiceSpecification givenServiceSpecification, IConverterPlugin? importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return; //Nothing to do here
            }

            // Only the first order is read. Each helper below looks up Order[0] again, so they all
            // work on this same order.
            var gaebOrder = GaebFileXml.Order[0];
            GetTradeDiscountData(givenServiceSpecification);
            // The opening text is added here, so it sits ahead of every element that is later
            // added from the order items.
            SetBeginingAddTexts(givenServiceSpecification);
            ReadCommerceProperties(givenServiceSpecification);

            // Combines the date with the time of day: a Date at midnight and a Time of 14:30:00
            // add 52,200 seconds, giving 14:30 on that day. Without GAEBInfo the creation date is
            // default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            givenServiceSpecification.Origin = Origin.GaebXml;
            givenServiceSpecification.ExchangePhase = GetExchangePhase.Get(gaebOrder.DP);
            if (gaebOrder.ShouldSerializeOrderInfo() && gaebOrder.OrderInfo.VATSpecified)
            {
                // VAT is given in percent and stored as a fraction, so 19 becomes 0.19; without a
                // VAT value TaxRate is left as it was.
                givenServiceSpecification.PriceInformation.TaxRate = gaebOrder.OrderInfo.VAT * 0.01m;
            }

            if (gaebOrder.ShouldSerializeOrderInfo() && gaebOrder.OrderInfo.ShouldSerializeCustomerReferenceNo())
            {
                // ReadCommerceProperties also copies the customer reference number into
                // CommerceProperties, so it ends up in both places.
                givenServiceSpecification.ContractIdentifier = gaebOrder.OrderInfo.CustomerReferenceNo;
            }

            givenServiceSpecification.OfferByDate = gaebOrder.OrderInfo.TenderDate;

            // When the order has no items, nothing is converted and the ignore flags are never
            // touched.
            if (gaebOrder.ShouldSerializeOrderItem() && gaebOrder.OrderItem.Count > 0)
            {
                // These three flags stay raised for the whole bulk add below and are set back to
                // false once every order item has been added.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;
                // One pair of id dictionaries and one repetition helper serve all order items, so
                // identifiers recorded while reading one item are visible while reading later
                // ones.
                var groupIdentifierToGuidDictPositions = new Dictionary<string, Guid>();
                var groupIdentifierToGuidDictGroups = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var gaebElement in gaebOrder.OrderItem)
                {
                    var elements = Elements.GetElement.Get(givenElement: gaebElement,
                                                        parentProject: Project,
                                                        givenFinalizer: Finalizer,
                                                        givenPrecedingItemNumber: string.Empty,
                                                        givenServiceSpecification: givenServiceSpecification,
                                                        importPlugin: importPlugin,
                                                        basePositionIdsByGroupIdentifier: groupIdentifierToGuidDictPositions,
                                                        baseGroupIdsByGroupIdentifier: groupIdentifierToGuidDictGroups,
                                                        repetitionPositionHelper: repetitionPositionHelper,
                                                        gaebHtmlReader: _gaebHtmlReader,
                                                        importOptions: _importOptions);

                    if (elements != null)
                    {
                        foreach (var element in elements)
                        {
                            givenServiceSpecification.Elements.Add(element);
                        }
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // OriginalXml is optional; without it no note texts are read from the order element.
            if (GaebFileXml.OriginalXml != null)
            {
                new CommerceNoteTextReader(GaebFileXml.OriginalXml, importPlugin, _gaebHtmlReader)
                    .ReadNoteTextsFromOrderElement(givenServiceSpecification);
            }

            // Closing texts are appended after every other element, so they come last in the list.
            SetFinishingAddTexts(givenServiceSpecification);
        }

        /// <summary>
        /// Adds the order's AddText as a single opening NoteText. Nothing is added when AddText is
        /// null or when both its HTML short and long texts are blank.
        /// </summary>
        private void SetBeginingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            var gaebOrder = GaebFileXml.Order[0];
            if (gaebOrder.OrderInfo.AddText != null)
            {
                var serializedAddText = gaebOrder.OrderInfo.AddText.Serialize();
                var deserializedAddText = _gaebHtmlReader.DeserializeDescription(serializedAddText);
                // The double negation means: skip when both the short and the long HTML text are
                // blank. One non-blank text is enough to add the note.
                if (!string.IsNullOrWhiteSpace(deserializedAddText.HtmlShortText) == false
                    && !string.IsNullOrWhiteSpace(deserializedAddText.HtmlLongText) == false)
                {
                    return;
                }

                givenServiceSpecification.Elements.Add(new NoteText
                {
                    HtmlShortText = deserializedAddText.HtmlShortText,
                    HtmlLongText = deserializedAddText.HtmlLongText,
                    IsOpeningText = true
                });
            }
        }

        /// <summary>
        /// Each entry of the file-level AddText list becomes its own closing NoteText, in list
        /// order, and blank entries are skipped by the same rule as the opening text.
        /// </summary>
        private void SetFinishingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var gaebAddText in GaebFileXml.AddText)
                {
                    var stringAddText = gaebAddText.Serialize();
                    var deserializedAddText = _gaebHtmlReader.DeserializeDescription(stringAddText);
                    if (!string.IsNullOrWhiteSpace(deserializedAddText.HtmlShortText) == false
                        && !string.IsNullOrWhiteSpace(deserializedAddText.HtmlLongText) == false)
                    {
                        continue;
                    }

                    givenServiceSpecification.Elements.Add(new NoteText
                    {
                        HtmlShortText = deserializedAddText.HtmlShortText,
                        HtmlLongText = deserializedAddText.HtmlLongText,
                        IsClosingText = true
                    });
                }
            }
        }

        /// <summary>
        /// Reads cash discounts given in days into TradeDiscounts. Discounts of any other kind are
        /// left out by the filter below.
        /// </summary>
        private void GetTradeDiscountData(ServiceSpecification givenServiceSpecification)
        {
            var gaebOrder = GaebFileXml.Order[0];
            // Rabattstaffel / Skonto
            if (gaebOrder.OrderInfo?.CashDiscount != null
                && gaebOrder.OrderInfo.CashDiscount.Count > 0)
            {
                foreach (var tgCashDiscount in gaebOrder.OrderInfo.CashDiscount
                    .Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    // A Days value that isn't a whole number ends the method, so entries after it
                    // are not read while entries before it stay added.
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)tgCashDiscount.Item).Days, out int cashDiscountDays))
                    {
                        return;
                    }

                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(
                        new TradeDiscount
                        {
                            Deadline = cashDiscountDays,
                            Rate = tgCashDiscount.DiscountPcnt * 0.01m
                        });
                }
            }
        }

        /// <summary>
        /// Copies optional order info fields into CommerceProperties and creates that object only
        /// when at least one field is present, so an order without any of these fields leaves
        /// CommerceProperties as it was.
        /// </summary>
        private void ReadCommerceProperties(ServiceSpecification servSpec)
        {
            var gaebOrder = GaebFileXml.Order[0];
            if (!gaebOrder.ShouldSerializeOrderInfo())
            {
                return;
            }

            var commerceInfo = gaebOrder.OrderInfo;
            if (commerceInfo.ShouldSerializeFixedPriceDate())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.FixedPriceDate = commerceInfo.FixedPriceDate;
            }

            if (commerceInfo.ShouldSerializeInquiry())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                // Any other inquiry code maps to Unknown.
                servSpec.CommerceProperties.InquiryType =
                    commerceInfo.Inquiry == tgOrderInfoInquiry.projectinquires ? CommerceInquiryType.Project :
                    commerceInfo.Inquiry == tgOrderInfoInquiry.immediateneeds ? CommerceInquiryType.Immediate :
                    commerceInfo.Inquiry == tgOrderInfoInquiry.exhibition ? CommerceInquiryType.Exhibition :
                    CommerceInquiryType.Unknown;
            }

            if (commerceInfo.ShouldSerializeInquiryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.InquiryNumber = commerceInfo.InquiryNo;
            }

            if (commerceInfo.ShouldSerializeOfferNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.OfferNumber = commerceInfo.OfferNo;
            }

            if (commerceInfo.ShouldSerializePartNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                // PartNo is stored as the order number.
                servSpec.CommerceProperties.OrderNumber = commerceInfo.PartNo;
            }

            if (commerceInfo.ShouldSerializeOrderConfNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.OrderConfirmationNumber = commerceInfo.OrderConfNo;
            }

            if (commerceInfo.ShouldSerializeModeOfShipment())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.ShippingType = commerceInfo.ModeOfShipment;
            }

            if (commerceInfo.ShouldSerializeCustomerReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.CustomerReferenceNumber = commerceInfo.CustomerReferenceNo;
            }

            if (commerceInfo.ShouldSerializeSupplierReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.SupplierReferenceNumber = commerceInfo.SupplierReferenceNo;
            }

            if (commerceInfo.ShouldSerializeDeliveryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.DeliveryNumber = commerceInfo.DeliveryNo;
            }

            // The voucher date is text in the schema and is parsed with DateTime.TryParse under
            // the current culture; blank or unparsable values leave DeliveryVoucherDate unset.
            if (commerceInfo.ShouldSerializeDeliveryNoteVoucherDate()
                && !string.IsNullOrWhiteSpace(commerceInfo.DeliveryNoteVoucherDate)
                && DateTime.TryParse(commerceInfo.DeliveryNoteVoucherDate, out var deliveryNoteVoucherDate))
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.DeliveryVoucherDate = deliveryNoteVoucherDate;
            }

            // ProvisionDate is stored as the delivery date.
            if (commerceInfo.ShouldSerializeProvisionDate())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties { };
                servSpec.CommerceProperties.DeliveryDate = commerceInfo.ProvisionDate;
            }
        }
    }
}
