/*
 * Builds the order header of a GAEB XML v3.2 commerce export from a project that holds exactly one
 * service specification. Get validates the input, then fills the header from the specification's
 * note texts, item number schema, tax rate, catalogues, trade discounts, contract identifier and
 * currency, and the offer date when the options ask for submission information. Last, it hands the
 * header to SetCommerceProperties, which adds the specification's commerce fields. Because that
 * step runs last, a commerce customer reference number replaces the contract identifier written
 * earlier.
 */
namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dravitia.AVA;
    using Dravitia.AVA.Contents;
    using Dravitia.AVA.Contents.ServiceSpecificationContents;
    using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
    using Dravitia.AVA.Interfaces;
    using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
    #endregion
    /// <summary>
    /// Extension class to generate elements from Dravitia.AVA ServiceSpecification elements in v3.2 format for GAEB
    /// </summary>
    internal static class GetOrderInfo
    {
        /// <summary>
        /// Converts an AVA Project element to GAEB XML v3.2
        /// </summary>
        /// <param name="parentProject">The AVA Project element which should be converted</param>
        /// <param name="gaebExportOptions">Options for the Export which shouldn't change the
        /// value returned based on the context</param>
        /// <returns>A tgOrderInfo element with all contents from the AVA Project element result-
        /// ing in a valid GAEB XML file</returns>
        public static GAEB.GAEBXML.Schemas.V3_2.Y2013.tgOrderInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
        {
            // Check the params
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }
            // Zero or several service specifications are rejected before anything is built,
            // because every later read uses the single first one.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }
            if (gaebExportOptions == null)
            {
                // Null options are replaced by defaults, so the later reads of IncludePrices and
                // GaebxmlV32Options work on a default options object instead of on null.
                gaebExportOptions = new GAEBExportOptions();
            }
            var serviceSpecification = parentProject.ServiceSpecifications.First();
            // preparing the new project
            var masterData = new GAEB.GAEBXML.Schemas.V3_2.Y2013.tgOrderInfo();
            // Add the additional texts
            var noteTexts =
                serviceSpecification.RecursiveElements()
                    .OfType<NoteText>()
                    .Where(t => !t.IsClosingText)
                    .Select(t => t.HtmlLongText)
                    .ToList();
            // Closing texts are skipped, and all other note texts found anywhere in the
            // specification tree are merged into one AddText element. With no such texts, AddText
            // stays unset.
            if (noteTexts.Any())
            {
                masterData.AddText = new tgAddText()
                {
                    DetailAddText = GetFText.Get(noteTexts)
                };
            }
            // Customer BoQ based on the project item number schema
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                // The customer breakdown is written only when an item number schema exists to
                // derive it from.
                masterData.CustomerBoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }
            // Set the Tax Rate
            masterData.VAT = Math.Round(serviceSpecification.ProjectTaxRate * 100, 2);
            // Get and write the catalogues (if existing)
            if (serviceSpecification.ProjectCatalogues.Any())
            {
                // The list is created only inside this check, so a specification without
                // catalogues leaves Ctlg null rather than an empty list.
                masterData.Ctlg = new List<tgCtlg>();
                foreach (var ctlg in serviceSpecification.ProjectCatalogues)
                {
                    var aCtlg = new tgCtlg();
                    if (!string.IsNullOrWhiteSpace(ctlg.Name))
                    {
                        aCtlg.CtlgName = ctlg.Name;
                    }
                    // A stored GAEB XML id takes precedence; otherwise the internal Id is written
                    // in its string form.
                    aCtlg.CtlgID = ctlg.GaebXmlId ?? ctlg.Id.ToString();
                    // Service Catalogue Type set on service catalogues,
                    // not predefined LV catalogues
                    switch (ctlg.CatalogueType)
                    {
                        case CatalogueType.CostUnit:
                            aCtlg.CtlgType = "cost unit";
                            break;
                        case CatalogueType.DIN276:
                            // For DIN 276 catalogues the detail text is matched against the
                            // tgCtlgType member names. For example, "costgroupDIN27693" becomes
                            // "cost group din 276-93". The IsDefined check rejects numeric strings
                            // that TryParse would accept but that match no member.
                            if (!string.IsNullOrWhiteSpace(ctlg.CatalogueTypeDetail))
                            {
                                tgCtlgType typeDetail;
                                if (Enum.TryParse(ctlg.CatalogueTypeDetail, out typeDetail)
                                    && Enum.IsDefined(typeof(tgCtlgType), typeDetail))
                                {
                                    switch (typeDetail)
                                    {
                                        case tgCtlgType.costgroupDIN27681:
                                            aCtlg.CtlgType = "cost group din 276-81";
                                            break;
                                        case tgCtlgType.costgroupDIN27693:
                                            aCtlg.CtlgType = "cost group din 276-93";
                                            break;
                                        case tgCtlgType.costgroupDIN27606:
                                            aCtlg.CtlgType = "cost group din 276-06";
                                            break;
                                        case tgCtlgType.costgroupDIN2761200812:
                                            aCtlg.CtlgType = "cost group din 276-1 2008-12";
                                            break;
                                    }
                                }
                                // When the detail did not parse, or parsed to a member the inner
                                // switch does not handle, the raw detail text is written as the
                                // type.
                                if (string.IsNullOrWhiteSpace(aCtlg.CtlgType))
                                {
                                    aCtlg.CtlgType = ctlg.CatalogueTypeDetail;
                                }
                            }
                            else
                            {
                                // A DIN 276 catalogue without detail text defaults to the 2008-12
                                // edition.
                                aCtlg.CtlgType = "cost group din 276-1 2008-12";
                            }
                            break;
                        case CatalogueType.Location:
                            aCtlg.CtlgType = "locality";
                            break;
                        case CatalogueType.WorkCategory:
                            aCtlg.CtlgType = "work category";
                            break;
                        case CatalogueType.Unknown:
                        default:
                            // Unknown and any unlisted catalogue type use the detail text when
                            // given and fall back to "miscellaneous".
                            if (string.IsNullOrWhiteSpace(ctlg.CatalogueTypeDetail))
                            {
                                aCtlg.CtlgType = "miscellaneous";
                            }
                            else
                            {
                                aCtlg.CtlgType = ctlg.CatalogueTypeDetail;
                            }
                            break;
                    }
                    masterData.Ctlg.Add(aCtlg);
                }
            }
            // Cleaning up tradeDiscounts
            var tradeDiscounts =
                serviceSpecification.PriceInformation.TradeDiscounts.Where(
                    td => td.Deadline != 0 || td.Rate != 0).ToList();
            // Set the trade discounts
            if (tradeDiscounts.Any() && gaebExportOptions.IncludePrices)
            {
                // Entries whose deadline and rate are both zero were filtered out above, and the
                // rest are written only when prices are exported. The rate is stored as a
                // fraction: a rate of 0.03 with a deadline of 14 gives DiscountPcnt 3 and Days
                // "14".
                masterData.CashDiscount = new List<tgCashDiscount>();
                foreach (var tradeDiscount in tradeDiscounts)
                {
                    masterData.CashDiscount.Add(new tgCashDiscount()
                    {
                        DiscountPcnt = tradeDiscount.Rate * 100,
                        Item = new tgCashDiscountCashDiscDays()
                        {
                            Days = tradeDiscount.Deadline.ToString()
                        }
                    });
                }
            }
            // Set the project meta information
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ContractIdentifier))
            {
                // This value is replaced later by SetCommerceProperties when the commerce
                // properties carry a customer reference number.
                masterData.CustomerReferenceNo = serviceSpecification.ContractIdentifier;
            }
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyShort))
            {
                // The short currency code goes into the ISO element, and the long name is written
                // separately as CurLbl.
                masterData.Cur = new tgISOCur()
                {
                    ISO = serviceSpecification.ProjectInformation.CurrencyShort
                };
            }
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyLong))
            {
                masterData.CurLbl = serviceSpecification.ProjectInformation.CurrencyLong;
            }
            // Optional Submission Information, which only should be written on Offers or QuotationSubmission
            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                // A DateTime equal to default(DateTime), which is DateTime.MinValue, marks an
                // unset offer date. Only a set date is written, and its time of day is dropped.
                var defaultDateTime = new DateTime();
                if (defaultDateTime != serviceSpecification.OfferByDate)
                {
                    masterData.TenderDate = serviceSpecification.OfferByDate.Date;
                }
            }
            // This call comes after all other fields so that commerce values can override earlier
            // ones.
            SetCommerceProperties(masterData, serviceSpecification);
            // At the end, return the element
            return masterData;
        }

        /// <summary>
        /// Copies the specification's commerce properties onto the header. A null
        /// CommerceProperties leaves the header unchanged. Nullable dates are copied only when they
        /// have a value, and strings only when they are not blank, so a blank commerce field never
        /// clears a value set earlier in Get.
        /// </summary>
        private static void SetCommerceProperties(GAEB.GAEBXML.Schemas.V3_2.Y2013.tgOrderInfo orderInfo, ServiceSpecification servSpec)
        {
            if (servSpec.CommerceProperties == null)
            {
                return;
            }
            var props = servSpec.CommerceProperties;
            if (props.FixedPriceDate.HasValue)
            {
                orderInfo.FixedPriceDate = props.FixedPriceDate.Value;
            }
            if (props.DeliveryDate.HasValue)
            {
                orderInfo.ProvisionDate = props.DeliveryDate.Value;
            }
            if (props.DeliveryVoucherDate.HasValue)
            {
                // This field is text, so the date is formatted with the current culture's long
                // date pattern.
                orderInfo.DeliveryNoteVoucherDate = props.DeliveryVoucherDate.Value.ToLongDateString();
            }
            // Unknown leaves Inquiry unset; any other value, including one the switch does not
            // list, maps to an inquiry kind, with project inquiries as the fallback.
            if (props.InquiryType != CommerceInquiryType.Unknown)
            {
                // Project and the default case both map to the same inquiry value, so unexpected
                // enum values still produce a valid element.
                switch (props.InquiryType)
                {
                    case CommerceInquiryType.Project:
                        orderInfo.Inquiry = tgOrderInfoInquiry.projectinquires;
                        break;
                    case CommerceInquiryType.Immediate:
                        orderInfo.Inquiry = tgOrderInfoInquiry.immediateneeds;
                        break;
                    case CommerceInquiryType.Exhibition:
                        orderInfo.Inquiry = tgOrderInfoInquiry.exhibition;
                        break;
                    case CommerceInquiryType.Unknown:
                    default:
                        orderInfo.Inquiry = tgOrderInfoInquiry.projectinquires;
                        break;
                }
            }
            if (!string.IsNullOrWhiteSpace(props.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = props.SupplierReferenceNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.InquiryNumber))
            {
                orderInfo.InquiryNo = props.InquiryNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.OfferNumber))
            {
                orderInfo.OfferNo = props.OfferNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.OrderNumber))
            {
                // The commerce order number is written into the PartNo element.
                orderInfo.PartNo = props.OrderNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.OrderConfirmationNumber))
            {
                orderInfo.OrderConfNo = props.OrderConfirmationNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.DeliveryNumber))
            {
                orderInfo.DeliveryNo = props.DeliveryNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.CustomerReferenceNumber))
            {
                // This overwrites the CustomerReferenceNo that Get set from ContractIdentifier.
                orderInfo.CustomerReferenceNo = props.CustomerReferenceNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = props.SupplierReferenceNumber;
            }
            if (!string.IsNullOrWhiteSpace(props.ShippingType))
            {
                // The shipping type text is copied unchanged into ModeOfShipment.
                orderInfo.ModeOfShipment = props.ShippingType;
            }
        }
    }
}
