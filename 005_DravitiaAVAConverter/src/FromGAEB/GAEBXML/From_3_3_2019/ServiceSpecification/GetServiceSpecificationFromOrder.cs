/*
 * Fills an existing service specification from the first Order element of a GAEB order file. Set
 * works in a fixed sequence: id, cash discounts, opening note, commerce properties, creation date,
 * origin, exchange phase, VAT, contract identifier and offer date. It then adds the order items,
 * reads note texts from the original XML, and finally adds the closing notes. The opening note is
 * therefore appended to Elements before the items, and the closing notes after them. The private
 * helpers each read Order[0] again and write directly into the specification passed in.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    internal class GetServiceSpecificationFromOrder
    {
        /// <summary>
        /// Any one of the XML, project or finalizer being null raises a single
        /// ArgumentNullException with no parameter name. importOptions may be null and is passed on
        /// as is.
        /// </summary>
        internal GetServiceSpecificationFromOrder(tgGAEB givenGaebFileXml,
            Project givenProject,
            Finalizer givenFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions)
        {
            if (givenGaebFileXml == null
                || givenProject == null
                || givenFinalizer == null)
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

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            // Set and every helper read only index 0, so Order must hold at least one entry.
            tgOrder order = GaebFileXml.Order[0];

            // set the guid
            if (order.ShouldSerializeGUID() && Guid.TryParse(order.GUID, out Guid ssid))
            {
                givenServiceSpecification.Id = ssid;
            }

            GetTradeDiscountData(givenServiceSpecification);

            SetBeginingAddTexts(givenServiceSpecification);
            ReadCommerceProperties(givenServiceSpecification);

            // The creation date is the GAEBInfo date plus its time of day in seconds. For example,
            // a time of 14:30:00 adds 52200 seconds. The null-conditional skips the whole
            // expression, argument included, when GAEBInfo is null, which leaves the default
            // DateTime.
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default;
            givenServiceSpecification.Origin = Origin.GaebXml;
            givenServiceSpecification.ExchangePhase = GetExchangePhase.Get(order.DP);

            // When VAT is not specified, TaxRate keeps whatever value it already had.
            if (order.ShouldSerializeOrderInfo() && order.OrderInfo.VATSpecified)
            {
                // Convert the VAT from percent to a fraction, e.g. 19 -> 0.19
                givenServiceSpecification.PriceInformation.TaxRate = order.OrderInfo.VAT * 0.01m;
            }
            if (order.ShouldSerializeOrderInfo() && order.OrderInfo.ShouldSerializeCustomerReferenceNo())
            {
                givenServiceSpecification.ContractIdentifier = order.OrderInfo.CustomerReferenceNo;
            }
            // Unlike the two guarded checks above, this line reads OrderInfo directly.
            // SetBeginingAddTexts does the same, so Set relies on OrderInfo being present.
            givenServiceSpecification.OfferByDate = order.OrderInfo.TenderDate;

            // get the order positions (Leistungspositionen)
            if (order.ShouldSerializeOrderItem() && order.OrderItem.Count > 0)
            {
                // These three flags are switched on only while the order items are added in bulk.
                // They are switched off again once the loop has finished.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // Tracks the group ids to avoid creating duplicates
                // during import
                Dictionary<string, Guid> baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                // The dictionaries and the repetition helper are created once per Set call. Every
                // order item in this file therefore shares them.
                Dictionary<string, Guid> basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();

                // call method for every item in the xml
                foreach (tgOrderItem orderItem in order.OrderItem)
                {
                    // Each order item starts with an empty preceding item number, hierarchy level
                    // 0 and no group tax rate. For a tgOrderItem, GetElement returns a single
                    // position.
                    var serviceSpecificationGroups = Elements.GetElement.Get(
                        orderItem,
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
                    if (serviceSpecificationGroups != null && serviceSpecificationGroups.Count > 0)
                    {
                        foreach (var serviceSpecificationGroup in serviceSpecificationGroups)
                        {
                            givenServiceSpecification.Elements.Add(serviceSpecificationGroup);
                        }
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // get the note texts
            if (GaebFileXml.OriginalXml != null)
            {
                // The note texts are read after the items have been added and before the closing
                // texts are added.
                new CommerceNoteTextReader(GaebFileXml.OriginalXml, importPlugin, _gaebHtmlReader).ReadNoteTextsFromOrderElement(givenServiceSpecification);
            }

            // finish the Service Specification
            SetFinishingAddTexts(givenServiceSpecification);
        }

        /// <summary>
        /// Adds at most one opening note, built from the order info's AddText after conversion to
        /// HTML. No note is added when both HTML texts are blank.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            tgOrder order = GaebFileXml.Order[0];

            if (order.OrderInfo.AddText != null)
            {
                // Convert to html
                string serializedXml = order.OrderInfo.AddText.Serialize();
                var desciption = _gaebHtmlReader.DeserializeDescription(serializedXml);

                if (!string.IsNullOrWhiteSpace(desciption.HtmlShortText)
                    || !string.IsNullOrWhiteSpace(desciption.HtmlLongText))
                {
                    givenServiceSpecification.Elements.Add(new NoteText()
                    {
                        HtmlShortText = desciption.HtmlShortText,
                        HtmlLongText = desciption.HtmlLongText,
                        IsOpeningText = true
                    });
                }
            }
        }

        /// <summary>
        /// Adds one closing note per file-level AddText, in file order. Entries whose short and
        /// long HTML texts are both blank are skipped.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (tgAddText addTextItem in GaebFileXml.AddText)
                {
                    // Convert to html
                    string serializedXml = addTextItem.Serialize();
                    var desciption = _gaebHtmlReader.DeserializeDescription(serializedXml);

                    if (!string.IsNullOrWhiteSpace(desciption.HtmlShortText)
                        || !string.IsNullOrWhiteSpace(desciption.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText()
                        {
                            HtmlShortText = desciption.HtmlShortText,
                            HtmlLongText = desciption.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Only cash discounts whose Item holds a day count are read. For example, DiscountPcnt 2
        /// with Days "10" becomes Deadline 10 and Rate 0.02.
        /// </summary>
        private void GetTradeDiscountData(Contents.ServiceSpecification givenServiceSpecification)
        {
            tgOrder order = GaebFileXml.Order[0];

            // get cash discount data
            if (order.OrderInfo?.CashDiscount != null
                && order.OrderInfo.CashDiscount.Count > 0)
            {
                foreach (tgCashDiscount cashDiscount in order.OrderInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    // A Days value that is not an integer ends the whole method. Discounts added
                    // before it stay, and later entries are not read.
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)cashDiscount.Item).Days, out var tmpDays))
                    {
                        return;
                    }

                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount()
                    {
                        Deadline = tmpDays,
                        Rate = cashDiscount.DiscountPcnt * 0.01m
                    });
                }
            }
        }

        /// <summary>
        /// CommerceProperties is created only when at least one field is present. An object already
        /// on the specification is reused and only the present fields are overwritten.
        /// </summary>
        private void ReadCommerceProperties(Contents.ServiceSpecification servSpec)
        {
            tgOrder order = GaebFileXml.Order[0];

            if (!order.ShouldSerializeOrderInfo())
            {
                return;
            }

            var orderInfo = order.OrderInfo;
            if (orderInfo.ShouldSerializeFixedPriceDate())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.FixedPriceDate = orderInfo.FixedPriceDate;
            }

            if (orderInfo.ShouldSerializeInquiry())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                // Inquiry values other than the three listed map to Unknown.
                servSpec.CommerceProperties.InquiryType = orderInfo.Inquiry switch
                {
                    tgOrderInfoInquiry.projectinquires => Contents.CommerceInquiryType.Project,
                    tgOrderInfoInquiry.immediateneeds => Contents.CommerceInquiryType.Immediate,
                    tgOrderInfoInquiry.exhibition => Contents.CommerceInquiryType.Exhibition,
                    _ => Contents.CommerceInquiryType.Unknown,
                };
            }
            
            if (orderInfo.ShouldSerializeInquiryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.InquiryNumber = orderInfo.InquiryNo;
            }
            
            if (orderInfo.ShouldSerializeOfferNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OfferNumber = orderInfo.OfferNo;
            }
            
            if (orderInfo.ShouldSerializePartNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderNumber = orderInfo.PartNo;
            }
           
            if (orderInfo.ShouldSerializeOrderConfNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderConfirmationNumber = orderInfo.OrderConfNo;
            }
           
            if (orderInfo.ShouldSerializeModeOfShipment())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.ShippingType = orderInfo.ModeOfShipment;
            }
           
            if (orderInfo.ShouldSerializeCustomerReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.CustomerReferenceNumber = orderInfo.CustomerReferenceNo;
            }
            
            if (orderInfo.ShouldSerializeSupplierReferenceNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.SupplierReferenceNumber = orderInfo.SupplierReferenceNo;
            }
            
            if (orderInfo.ShouldSerializeDeliveryNo())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryNumber = orderInfo.DeliveryNo;
            }
            
            // The voucher date is a string parsed with DateTime.TryParse. If it cannot be parsed,
            // nothing is stored and the properties object is not created for it.
            if (orderInfo.ShouldSerializeDeliveryNoteVoucherDate() && !string.IsNullOrWhiteSpace(orderInfo.DeliveryNoteVoucherDate) &&
                DateTime.TryParse(orderInfo.DeliveryNoteVoucherDate, out var deliveryVoucherDate))
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryVoucherDate = deliveryVoucherDate;
            }
            
            if (orderInfo.ShouldSerializeProvisionDate())
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryDate = orderInfo.ProvisionDate;
            }
        }
    }
}
