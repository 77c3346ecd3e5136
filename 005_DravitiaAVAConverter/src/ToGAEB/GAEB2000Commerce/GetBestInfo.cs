/*
 * Builds the order-information block of a GAEB 2000 commerce export for one service specification
 * from its commerce properties, its dates and the project currency. Each optional field is written
 * only when its source value is present. Each written field takes the next value of a running
 * sub-order counter, so the fields that are written are numbered without gaps. The result is null
 * when the index is out of range or no field was written.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.Linq;
using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;
using BestInfo = Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000Commerce
{
    internal static class GetBestInfo
    {
        /// <summary>
        /// Called by GetBestellung with the order slot it reserved for this block; null options
        /// fall back to a new GAEBExportOptions.
        /// </summary>
        public static BestInfo_Element Get(Project input, int servSpecIndex, int order, GAEBExportOptions gaebExportOptions = null)
        {
            // An index past the last specification returns null instead of throwing, e.g. index 1
            // with a single specification.
            if (input == null || input.ServiceSpecifications.Count < servSpecIndex + 1)
            {
                return null;
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var servSpec = input.ServiceSpecifications[servSpecIndex];
            var pInfo = input.ProjectInformation;
            // Incremented only when a field is actually created. Example: with no inquiry type but
            // a customer reference number, AnfrNrKunde gets 0 and the next present field gets 1.
            int subOrder = 0;
            var result = new BestInfo_Element(order);

            // Unknown is treated like a missing inquiry type, so no AnfrArt is written. Unknown
            // values fall back to _0.
            if (servSpec.CommerceProperties?.InquiryType != null && servSpec.CommerceProperties?.InquiryType != AVA.Contents.CommerceInquiryType.Unknown)
            {
                // Project maps to _P, Immediate to _S and Exhibition to _A; any other value takes
                // the switch's last arm, _P.
                result.AnfrArt = new BestInfo.AnfrArt_Field(subOrder++)
                {
                    Value = servSpec.CommerceProperties.InquiryType switch
                    {
                        AVA.Contents.CommerceInquiryType.Project => BestInfo.AnfrArt_Field.EnumerationItems._P,
                        AVA.Contents.CommerceInquiryType.Immediate => BestInfo.AnfrArt_Field.EnumerationItems._S,
                        AVA.Contents.CommerceInquiryType.Exhibition => BestInfo.AnfrArt_Field.EnumerationItems._A,
                        _ => BestInfo.AnfrArt_Field.EnumerationItems._P,
                    },
                };

            }

            // Customer reference number, also takes the system-wide contract identifier to hand it additionally over to the customer
            if (!string.IsNullOrWhiteSpace(servSpec.CommerceProperties?.CustomerReferenceNumber))
            {
                result.AnfrNrKunde = new BestInfo.AnfrNrKunde_Field(subOrder++) { Value = servSpec.CommerceProperties!.CustomerReferenceNumber };
            }
            else if (!string.IsNullOrWhiteSpace(servSpec.ContractIdentifier))
            {
                result.AnfrNrKunde = new BestInfo.AnfrNrKunde_Field(subOrder++) { Value = servSpec.ContractIdentifier };
            }

            if (!string.IsNullOrWhiteSpace(servSpec.CommerceProperties?.SupplierReferenceNumber))
            {
                result.AngebNrLief = new BestInfo.AngebNrLief_Field(subOrder++) { Value = servSpec.CommerceProperties!.SupplierReferenceNumber };
            }
            if (!string.IsNullOrWhiteSpace(servSpec.CommerceProperties?.OrderNumber))
            {
                result.BestNr = new BestInfo.BestNr_Field(subOrder++) { Value = servSpec.CommerceProperties!.OrderNumber };
            }
            if (!string.IsNullOrWhiteSpace(servSpec.CommerceProperties?.OrderConfirmationNumber))
            {
                result.ABNr = new BestInfo.ABNr_Field(subOrder++) { Value = servSpec.CommerceProperties!.OrderConfirmationNumber };
            }
            // A date equal to its type's default counts as unset and writes no ErDatum;
            // DecisionDate below is handled the same way.
            if (servSpec.OfferByDate != default)
            {
                result.ErDatum = new BestInfo.ErDatum_Field(subOrder++) { Value = servSpec.OfferByDate };
            }
            // Nullable dates; Value is read only after the null check, so a missing date writes
            // nothing.
            if (servSpec.CommerceProperties?.DeliveryDate != null)
            {
                result.LiefDatum = new BestInfo.LiefDatum_Field(subOrder++) { Value = servSpec.CommerceProperties.DeliveryDate.Value };
            }
            if (servSpec.CommerceProperties?.FixedPriceDate != null)
            {
                result.PrBindDatum = new BestInfo.PrBindDatum_Field(subOrder++) { Value = servSpec.CommerceProperties.FixedPriceDate.Value };
            }
            if (!string.IsNullOrWhiteSpace(servSpec.CommerceProperties?.ShippingType))
            {
                result.VersArt = new BestInfo.VersArt_Field(subOrder++) { Value = servSpec.CommerceProperties!.ShippingType };
            }
            // Currency comes from the project-level ProjectInformation, not from the
            // specification's. A blank short or long name leaves that field null without using up
            // an order.
            result.Wae = string.IsNullOrWhiteSpace(pInfo.CurrencyShort)
                ? null
                : new BestInfo.Wae_Field(subOrder++)
                {
                    Value = pInfo.CurrencyShort
                };
            result.WaeBez = string.IsNullOrWhiteSpace(pInfo.CurrencyLong)
                ? null
                : new BestInfo.WaeBez_Field(subOrder++)
                {
                    Value = pInfo.CurrencyLong
                };

            // When note texts are not exchanged as separate entries, all note texts in the tree
            // that are neither opening nor closing texts are folded into one BestZusText. When the
            // option is on, GetBestellung writes them as Hinweis elements instead, so they are not
            // written twice.
            if (!gaebExportOptions.Gaeb2000Options.IncludeNoteTextsInCommerceExchange)
            {
                var noteTextContents = servSpec.RecursiveElements()
                    .OfType<AVA.Contents.ServiceSpecificationContents.NoteText>()
                    .Where(t => !t.IsClosingText && !t.IsOpeningText)
                    .Select(t => t.LongText)
                    .ToList();
                if (noteTextContents.Any())
                {
                    // Joins the long texts in tree order with the platform newline, e.g. "A" and
                    // "B" become "A", a newline, then "B".
                    var additionalContent = noteTextContents.Aggregate((c, n) => c + System.Environment.NewLine + n);
                    result.BestZusText = new BestInfo.BestZusText_Field(subOrder++) { Value = additionalContent };
                }
            }

            if (servSpec.DecisionDate != default)
            {
                result.AbgabeDatum = new BestInfo.AbgabeDatum_Field(subOrder++) { Value = servSpec.DecisionDate };
            }
            // Returns null rather than an empty element when no field was set.
            return result.ContentsList().Count == 0 ? null : result;
        }
    }
}
