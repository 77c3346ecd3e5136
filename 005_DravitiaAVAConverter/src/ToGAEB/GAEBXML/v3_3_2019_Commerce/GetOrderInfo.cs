/*
 * Fills the order header from the project's single service specification. It writes note texts,
 * the item-number breakdown, VAT, catalogues, cash discounts, references, currency and the tender
 * date, each only when source data exists. SetCommerceProperties runs last, so its non-blank
 * values override fields set earlier, such as CustomerReferenceNo.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class GetOrderInfo
    {
        public static tgOrderInfo Get(Project parentProject, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }
            // This is the same single-specification rule GetOrder enforces, repeated so this
            // method also holds when it is called directly.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var serviceSpecification = parentProject.ServiceSpecifications[0];
            var orderInfo = new tgOrderInfo();
            // Closing texts are excluded. The HTML long texts of all remaining notes are combined
            // by GetFText into one additional-text block; with no such notes, AddText stays unset.
            var noteTexts = serviceSpecification.RecursiveElements()
                .OfType<NoteText>()
                .Where((t) => !t.IsClosingText)
                .Select((t) => t.HtmlLongText)
                .ToList();
            if (noteTexts.Any())
            {
                orderInfo.AddText = new tgAddText {DetailAddText = GetFText.Get(noteTexts)};
                var firstNoteText = serviceSpecification.RecursiveElements().OfType<NoteText>().Where((t) => !t.IsClosingText).Select((t) => t.ShortText).FirstOrDefault();
            }
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                // The customer's item-number breakdown is written only when the specification has
                // an item number schema.
                orderInfo.CustomerBoQBkdn = v3_3_2019.GetBoQBkdn.Get(serviceSpecification);
            }
            // The tax rate is stored as a fraction and exported as a percentage rounded to two
            // decimals, so 0.19 becomes 19.00 and 0.075 becomes 7.5.
            orderInfo.VAT = Math.Round(serviceSpecification.ProjectTaxRate * 100, 2);
            if (serviceSpecification.ProjectCatalogues.Any())
            {
                orderInfo.Ctlg = new List<tgCtlg>();
                foreach (var cat in serviceSpecification.ProjectCatalogues)
                {
                    var newCtlg = new tgCtlg();
                    if (!string.IsNullOrWhiteSpace(cat.Name))
                    {
                        newCtlg.CtlgName = cat.Name;
                    }
                    // Only a null GaebXmlId falls back to the catalogue's Id as a string.
                    newCtlg.CtlgID = cat.GaebXmlId ?? cat.Id.ToString();
                    switch (cat.CatalogueType)
                    {
                        case CatalogueType.CostUnit:
                            newCtlg.CtlgType = tgCtlgType.costunit;
                            break;

                        case CatalogueType.DIN276:
                            // A DIN 276 detail is used only when it contains "276" and also parses
                            // as a tgCtlgType member. Otherwise the catalogue gets the fixed
                            // costgroupDIN2761200812 type.
                            if (!string.IsNullOrWhiteSpace(cat.CatalogueTypeDetail) &&
                                cat.CatalogueTypeDetail.Contains("276") &&
                                Enum.TryParse<tgCtlgType>(cat.CatalogueTypeDetail, out tgCtlgType catalogueType))
                            {
                                newCtlg.CtlgType = catalogueType;
                            }
                            else
                            {
                                newCtlg.CtlgType = tgCtlgType.costgroupDIN2761200812;
                            }
                            break;

                        case CatalogueType.Location:
                            newCtlg.CtlgType = tgCtlgType.locality;
                            break;

                        case CatalogueType.WorkCategory:
                            newCtlg.CtlgType = tgCtlgType.workcategory;
                            break;

                        case CatalogueType.Unknown:
                        // Unknown, and any catalogue type not handled above, is exported as
                        // miscellaneous.
                        default:
                            newCtlg.CtlgType = tgCtlgType.miscellaneous;
                            break;
                    }
                    orderInfo.Ctlg.Add(newCtlg);
                }
            }
            // Discount entries whose deadline and rate are both zero are dropped. The rest are
            // written only when prices are included in the export.
            var cashDiscounts = serviceSpecification.PriceInformation.TradeDiscounts.Where(td => td.Deadline != 0 || td.Rate != 0).ToList();
            if (cashDiscounts.Any() && gaebExportOptions.IncludePrices)
            {
                orderInfo.CashDiscount = new List<tgCashDiscount>();
                foreach (var cd in cashDiscounts)
                {
                    // The rate is a fraction converted to a percentage. For example, rate 0.03
                    // with deadline 14 gives DiscountPcnt 3 and Days "14".
                    orderInfo.CashDiscount.Add(new tgCashDiscount
                    {
                        DiscountPcnt = cd.Rate * 100,
                        Item = new tgCashDiscountCashDiscDays
                        {
                            Days = cd.Deadline.ToString()
                        }
                    });
                }
            }
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ContractIdentifier))
            {
                // This value can be replaced by a non-blank CustomerReferenceNumber in
                // SetCommerceProperties.
                orderInfo.CustomerReferenceNo = serviceSpecification.ContractIdentifier;
            }
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyShort))
            {
                orderInfo.Cur = new tgISOCur {ISO = serviceSpecification.ProjectInformation.CurrencyShort};
            }
            if (!string.IsNullOrWhiteSpace(serviceSpecification.ProjectInformation.CurrencyLong))
            {
                orderInfo.CurLbl = serviceSpecification.ProjectInformation.CurrencyLong;
            }
            if (gaebExportOptions.GaebxmlV32Options.IncludeSubmissionInformation)
            {
                // A default DateTime means no offer date was set. When a date exists, only its
                // date part is exported.
                if (default(DateTime) != serviceSpecification.OfferByDate)
                {
                    orderInfo.TenderDate = serviceSpecification.OfferByDate.Date;
                }
            }

            // This must stay after the fields above, because the commerce values it writes are
            // meant to override them.
            SetCommerceProperties(orderInfo, serviceSpecification);

            return orderInfo;
        }

        /// <summary>
        /// Copies the optional commerce fields onto the header. A null CommerceProperties leaves
        /// the header untouched. Each field is written only when it has a value or non-blank text,
        /// so fields set earlier are overwritten but never cleared.
        /// </summary>
        private static void SetCommerceProperties(tgOrderInfo orderInfo, ServiceSpecification servSpec)
        {
            if (servSpec.CommerceProperties == null)
            {
                return;
            }
            var commerceProperties = servSpec.CommerceProperties;

            if (commerceProperties.FixedPriceDate.HasValue)
            {
                orderInfo.FixedPriceDate = commerceProperties.FixedPriceDate.Value;
            }

            if (commerceProperties.DeliveryDate.HasValue)
            {
                orderInfo.ProvisionDate = commerceProperties.DeliveryDate.Value;
            }

            if (commerceProperties.DeliveryVoucherDate.HasValue)
            {
                // This field is a string, filled through ToLongDateString, which formats the date
                // with the current culture.
                orderInfo.DeliveryNoteVoucherDate = commerceProperties.DeliveryVoucherDate.Value.ToLongDateString();
            }

            // Unknown leaves Inquiry unset. Any other value without its own mapping falls back to
            // projectinquires.
            if (commerceProperties.InquiryType != CommerceInquiryType.Unknown)
            {
                orderInfo.Inquiry = commerceProperties.InquiryType switch
                {
                    CommerceInquiryType.Project => tgOrderInfoInquiry.projectinquires,
                    CommerceInquiryType.Immediate => tgOrderInfoInquiry.immediateneeds,
                    CommerceInquiryType.Exhibition => tgOrderInfoInquiry.exhibition,
                    _ => tgOrderInfoInquiry.projectinquires
                };
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = commerceProperties.SupplierReferenceNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.InquiryNumber))
            {
                orderInfo.InquiryNo = commerceProperties.InquiryNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.OfferNumber))
            {
                orderInfo.OfferNo = commerceProperties.OfferNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.OrderNumber))
            {
                // The order number is exported in PartNo.
                orderInfo.PartNo = commerceProperties.OrderNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.OrderConfirmationNumber))
            {
                orderInfo.OrderConfNo = commerceProperties.OrderConfirmationNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.DeliveryNumber))
            {
                orderInfo.DeliveryNo = commerceProperties.DeliveryNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.CustomerReferenceNumber))
            {
                // This replaces the ContractIdentifier value written in Get.
                orderInfo.CustomerReferenceNo = commerceProperties.CustomerReferenceNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.SupplierReferenceNumber))
            {
                orderInfo.SupplierReferenceNo = commerceProperties.SupplierReferenceNumber;
            }

            if (!string.IsNullOrWhiteSpace(commerceProperties.ShippingType))
            {
                orderInfo.ModeOfShipment = commerceProperties.ShippingType;
            }
        }
    }
}
