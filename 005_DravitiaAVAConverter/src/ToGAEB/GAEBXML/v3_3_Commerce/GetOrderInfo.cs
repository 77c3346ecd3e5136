/*
 * Builds the order header of a GAEB XML 3.3 commerce export from the project's single service
 * specification. Get fills texts, the item-number breakdown, VAT, cost catalogues, cash discounts,
 * references, currency and tender date, then calls SetCommerceProperties last. Because that call
 * runs after the generic fields, a non-blank commerce CustomerReferenceNumber replaces the value
 * taken from ContractIdentifier. Most fields are set only when their source holds data, so absent
 * values leave the schema property at its default.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetOrderInfo
    {
        public static tgOrderInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            // Exactly one specification is required; GetOrder applies the same rule before calling
            // here.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions == null)
            {
                // Null options become defaults, so IncludePrices and the V3.2 option block can be
                // read without checks.
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpecification = parentProject.ServiceSpecifications[0];
            var result = new tgOrderInfo();

            // Add texts
            var orderTexts = serviceSpecification.RecursiveElements().OfType<AVA.Contents.ServiceSpecificationContents.NoteText>()
                .Where(t => !t.IsClosingText)
                .Select(t => t.HtmlLongText).ToList();
            // Only non-closing note texts are collected, in RecursiveElements order, and GetFText
            // merges them into one DetailAddText; with none, AddText stays null.
            if (orderTexts.Any())
            {
                result.AddText = new Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgAddText()
                {
                    DetailAddText = GetFText.Get(orderTexts)
                };
            }

            // Without an item number schema, CustomerBoQBkdn stays unset.
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                result.CustomerBoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }

            // ProjectTaxRate is a fraction and VAT a percentage: 0.19 becomes 19.00 and 0.075
            // becomes 7.50. Math.Round on a decimal rounds halves to even, so 0.12345 gives 12.34.
            result.VAT = Math.Round(serviceSpecification.ProjectTaxRate * 100, 2);

            // Cost structure
            if (serviceSpecification.ProjectCatalogues.Any())
            {
                // Ctlg is created only when catalogues exist, so an empty catalogue collection
                // leaves it null rather than an empty list.
                result.Ctlg = new List<tgCtlg>();
                foreach (var catalogue in serviceSpecification.ProjectCatalogues)
                {
                    var newCatalogue = new tgCtlg();

                    if (!string.IsNullOrWhiteSpace(catalogue.Name))
                    {
                        newCatalogue.CtlgName = catalogue.Name;
                    }

                    // Only a null GaebXmlId falls back to the Id; an empty or blank GaebXmlId is
                    // written as is.
                    newCatalogue.CtlgID = catalogue.GaebXmlId ?? catalogue.Id.ToString();

                    switch (catalogue.CatalogueType)
                    {
                        case Contents.CatalogueType.BIM:
                            newCatalogue.CtlgType = "BIM";
                            break;
                        case Contents.CatalogueType.CostUnit:
                            newCatalogue.CtlgType = "cost unit";
                            break;
                        // The detail is checked for "276" case-sensitively, then lowercased and
                        // matched against five known spellings. A match keeps the detail's
                        // original casing, so "Cost Group DIN 276-93" is written unchanged; any
                        // other detail, such as "DIN 276" or a blank one, falls back to the
                        // 2018-12 value.
                        case Contents.CatalogueType.DIN276:
                            // In case this is a 276, try to set a compatible string
                            if (!string.IsNullOrWhiteSpace(catalogue.CatalogueTypeDetail) && 
                                catalogue.CatalogueTypeDetail.Contains("276"))
                            {
                                var detail = catalogue.CatalogueTypeDetail.ToLowerInvariant();
                                if (detail == "cost group din 276-81" ||
                                    detail == "cost group din 276-93" ||
                                    detail == "cost group din 276-06" ||
                                    detail == "cost group din 276-1 2008-12" ||
                                    detail == "cost group din 276 2018-12")
                                {
                                    newCatalogue.CtlgType = catalogue.CatalogueTypeDetail;
                                }
                                else
                                {
                                    newCatalogue.CtlgType = "cost group DIN 276 2018-12";
                                }
                            }
                            else
                            {
                                newCatalogue.CtlgType = "cost group DIN 276 2018-12";
                            }
                            break;
                        case Contents.CatalogueType.Location:
                            newCatalogue.CtlgType = "locality";
                            break;
                        case Contents.CatalogueType.WorkCategory:
                            newCatalogue.CtlgType = "work category";
                            break;
                        // Unknown and any enum value not listed above are both written as
                        // miscellaneous.
                        case Contents.CatalogueType.Unknown:
                        default:
                            newCatalogue.CtlgType = "miscellaneous";
                            break;
                    }

                    // Every catalogue is added, including those with a blank name, which simply
                    // get no CtlgName.
                    result.Ctlg.Add(newCatalogue);
                }
            }

            // We can't set Payment terms in the way they are defined in GAEB
            // because in Dravitia.AVA, a Payment can be an IfAccepted
            // However, we can use cash discounts

            var cashDiscounts = serviceSpecification.PriceInformation.TradeDiscounts
                .Where(td => td.Deadline != 0M || td.Rate != 0M).ToList();
            // Discounts where both Deadline and Rate are zero are dropped, and none are written
            // unless IncludePrices is set. Rate is a fraction turned into a percent, so Rate 0.02
            // with Deadline 14 gives DiscountPcnt 2 and Days "14".
            if (cashDiscounts.Any() && gaebExportOptions.IncludePrices)
            {
                result.CashDiscount = new List<tgCashDiscount>();
                foreach (var cashDiscount in cashDiscounts)
                {
                    result.CashDiscount.Add(new tgCashDiscount()
                    {
                        DiscountPcnt = cashDiscount.Rate * 100,
                        Item = new tgCashDiscountCashDiscDays()
                        {
                            Days = cashDiscount.Deadline.ToString()
                        }
                    });
                }
            }

            // This value can be replaced later by the commerce CustomerReferenceNumber in
            // SetCommerceProperties.
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ContractIdentifier))
            {
                result.CustomerReferenceNo = serviceSpecification.ContractIdentifier;
            }

            // Short and long currency are handled independently; either may be written without the
            // other.
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyShort))
            {
                result.Cur = new tgISOCur()
                {
                    ISO = serviceSpecification.ProjectInformation.CurrencyShort
                };
            }

            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyLong))
            {
                result.CurLbl = serviceSpecification.ProjectInformation.CurrencyLong;
            }

            // Written only when IncludeSubmissionInformation is on; a default OfferByDate counts
            // as unset, otherwise only the date part is kept and the time of day dropped.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                if (serviceSpecification.OfferByDate != default(DateTime))
                {
                    result.TenderDate = serviceSpecification.OfferByDate.Date;
                }
            }

            SetCommerceProperties(result, serviceSpecification);

            return result;
        }

        /// <summary>
        /// Copies commerce metadata onto orderInfo. Each field is assigned only when its source has
        /// a value or non-blank text, so fields not covered here, and those with empty sources,
        /// keep what Get already set.
        /// </summary>
        private static void SetCommerceProperties(tgOrderInfo orderInfo, ServiceSpecification servSpec)
        {
            if (servSpec.CommerceProperties == null)
            {
                return;
            }

            var comProp = servSpec.CommerceProperties;

            if (comProp.FixedPriceDate.HasValue)
            {
                orderInfo.FixedPriceDate = comProp.FixedPriceDate.Value;
            }

            if (comProp.DeliveryDate.HasValue)
            {
                orderInfo.ProvisionDate = comProp.DeliveryDate.Value;
            }

            if (comProp.DeliveryVoucherDate.HasValue)
            {
                // Unlike the two dates above, this one is stored as text; ToLongDateString formats
                // it in the current culture, so the output differs between machines with different
                // culture settings.
                orderInfo.DeliveryNoteVoucherDate = comProp.DeliveryVoucherDate.Value.ToLongDateString();
            }

            // Since Unknown is excluded here, the Unknown/default branch below is reached only by
            // enum values not listed, which are mapped to project inquiries.
            if (comProp.InquiryType != CommerceInquiryType.Unknown)
            {
                switch (comProp.InquiryType)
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

            if (!string.IsNullOrWhiteSpace(comProp.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = comProp.SupplierReferenceNumber;
            }

            if (!string.IsNullOrWhiteSpace(comProp.InquiryNumber))
            {
                orderInfo.InquiryNo = comProp.InquiryNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.OfferNumber))
            {
                orderInfo.OfferNo = comProp.OfferNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.OrderNumber))
            {
                orderInfo.PartNo = comProp.OrderNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.OrderConfirmationNumber))
            {
                orderInfo.OrderConfNo = comProp.OrderConfirmationNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.DeliveryNumber))
            {
                orderInfo.DeliveryNo = comProp.DeliveryNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.CustomerReferenceNumber))
            {
                // Overrides the ContractIdentifier value set in Get when both are present.
                orderInfo.CustomerReferenceNo = comProp.CustomerReferenceNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = comProp.SupplierReferenceNumber;
            }
            if (!string.IsNullOrWhiteSpace(comProp.ShippingType))
            {
                orderInfo.ModeOfShipment = comProp.ShippingType;
            }
        }
    }
}
