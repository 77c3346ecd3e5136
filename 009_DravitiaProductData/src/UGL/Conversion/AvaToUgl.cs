/*
 * Converts an AVA project that holds exactly one service specification into a UglFile made of a
 * flat list of records. Each ToUglFile call creates a new UglFile in _uglFile and appends records
 * in a fixed order: one header record, an optional buyer address record, one record per position
 * or note text in recursive element order, and an optional end record. The isV5 flag only adds
 * fields: phone, contact and remarks on the address, tax rate and a negative-price flag on
 * positions. ServSpec calls Single on every access, so a project with zero or several
 * specifications throws.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Extensions;
using Dravitia.ProductData.UGL.Records;
using System;
using System.Linq;

namespace Dravitia.ProductData.UGL.Conversion
{
    /// <summary>
    /// _uglFile is instance state that each conversion replaces, so one instance serves one
    /// conversion at a time.
    /// </summary>
    internal class AvaToUgl
    {
        private readonly Project _project;
        private UglFile _uglFile;

        /// <summary>
        /// Single throws InvalidOperationException unless the project holds exactly one
        /// specification, and it is evaluated again on each access.
        /// </summary>
        private Dravitia.AVA.Contents.ServiceSpecification ServSpec
        {
            get
            {
                return _project.ServiceSpecifications.Single();
            }
        }

        public AvaToUgl(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        public UglFile ToUglFileV4()
        {
            return ToUglFileInternal("04.00", false);
        }

        public UglFile ToUglFileV5()
        {
            return ToUglFileInternal("05.00", true);
        }

        private UglFile ToUglFileInternal(string uglVersion, bool isV5)
        {
            // A fresh file per call means calling ToUglFileV4 and then ToUglFileV5 yields two
            // independent files; records appear in the order of the four calls below, header
            // first.
            _uglFile = new UglFile();

            SetHeaderData(uglVersion);
            SetBuyerInfo(isV5);
            SetPositionsAndNoteTexts(isV5);
            SetEndData();

            return _uglFile;
        }

        private void SetHeaderData(string uglVersion)
        {
            var vendorInfo = ServSpec.Bidder;
            var buyerInfo = _project.ProjectInformation.Buyer;
            // An unset creation date (DateTime default) is replaced by the current UTC time rather
            // than written as year one.
            var creationDate = ServSpec.CreationDate == default(DateTime) ? DateTime.UtcNow : ServSpec.CreationDate;

            // CreatedBy prefers the bidder's contact person and falls back to the first line of
            // the bidder name; exchange phases other than Offer, Grant and OfferRequest become
            // Unknown; the short currency is preferred over the long one.
            _uglFile.Records.Add(new UglHeaderRecord
            {
                CreatedBy = vendorInfo?.ContactPersonName ?? vendorInfo?.Name.SplitIntoLines().FirstOrDefault(),
                CreationDate = creationDate,
                InquiryType = ServSpec.ExchangePhase switch
                {
                    Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer => UglInquiryType.PriceOffer,
                    Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant => UglInquiryType.OrderConfirmation,
                    Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest => UglInquiryType.PriceInquiry,
                    _ => UglInquiryType.Unknown
                },
                CurrencyIdentifier = _project.ProjectInformation.CurrencyShort ?? _project.ProjectInformation.CurrencyLong,
                Text = _project.ProjectInformation.Name,
                UglVersion = uglVersion,
                ContactClient = buyerInfo?.ContactPersonName,
                InquiryIdentifier = ServSpec.ContractIdentifier,
                CustomerIdentifier = buyerInfo?.Identifier,
                VendorIdentifier = vendorInfo?.Identifier,
                TransactionIdentifier = ServSpec.CommerceProperties?.SupplierReferenceNumber
            });
        }

        private void SetBuyerInfo(bool isV5)
        {
            var buyerInfo = _project.ProjectInformation.Buyer;
            // Without a buyer no address record is written at all, and the header's buyer fields
            // are then left null.
            if (buyerInfo == null)
            {
                return;
            }

            // Only the first three lines of the buyer name are kept; a four-line name loses its
            // fourth line.
            var buyerInfoLines = buyerInfo.Name.SplitIntoLines();

            // When CountryCode is null the country name is upper-cased as a fallback, e.g. "de"
            // becomes "DE".
            var uglBuyerInfo = new UglDifferentAddressRecord
            {
                Name01 = buyerInfoLines.Count >= 1 ? buyerInfoLines[0] : null,
                Name02 = buyerInfoLines.Count >= 2 ? buyerInfoLines[1] : null,
                Name03 = buyerInfoLines.Count >= 3 ? buyerInfoLines[2] : null,
                Street = buyerInfo.Street,
                ZipCode = buyerInfo.ZipCode,
                City = buyerInfo.City,
                CountryCode = buyerInfo.CountryCode ?? buyerInfo.Country?.ToUpperInvariant()
            };

            // V4 files omit phone, delivery contact and remarks even when the buyer has them.
            if (isV5)
            {
                uglBuyerInfo.Phone = buyerInfo.Phone;
                uglBuyerInfo.DeliveryContactPerson = buyerInfo.ContactPersonName;
                uglBuyerInfo.Remarks = buyerInfo.Remarks;
            }

            _uglFile.Records.Add(uglBuyerInfo);
        }

        private void SetPositionsAndNoteTexts(bool isV5)
        {
            // Nested elements are flattened recursively and filtered to positions and note texts;
            // the traversal order decides the item numbers assigned below.
            var elementsWithPositionsAndNotes = ServSpec.RecursiveElements()
                .Where(e => e is Position || e is NoteText)
                .ToList();
            // One counter is shared by positions and note texts and starts at 1, so for position,
            // note, position the numbers are 1, 2, 3; the same value fills both client and vendor
            // item number.
            decimal intermediateTotalsItemNumber = 1;
            foreach (var element in elementsWithPositionsAndNotes)
            {
                if (element is Position pos)
                {
                    var itemNumber = intermediateTotalsItemNumber++;
                    // The short text is split with length 40 and only the first two pieces are
                    // used for a position; any further pieces are dropped.
                    var arr = pos.ShortText.SplitIntoLength(40);
                    // Price bases 1, 10, 100 and 1000 map to price units; any other value, or
                    // missing commerce properties giving null, maps to Unknown.
                    var priceBasis = pos.CommerceProperties?.PriceBasis switch
                    {
                        1 => UglPriceUnit.PerItem,
                        10 => UglPriceUnit.Per10,
                        100 => UglPriceUnit.Per100,
                        1000 => UglPriceUnit.Per1000,
                        _ => UglPriceUnit.Unknown
                    };
                    // The deduction factor is written as a percentage and applied to the net
                    // total: factor 0.15 gives Discount01 15, and a total price of 200 gives
                    // TotalPriceNet 170. The article number comes from commerce properties first,
                    // else from the first product article with a non-blank number. Alternative,
                    // optional and without-total positions all set the alternative flag.
                    var uglPos = new UglPositionArticleDataRecord
                    {
                        Discount01 = pos.DeductionFactor * 100,
                        Description01 = arr.Count > 0 ? arr[0] : null,
                        Description02 = arr.Count > 1 ? arr[1] : null,
                        ArticleNumber = pos.CommerceProperties?.ArticleNumber ?? pos.ProductData?.Articles.FirstOrDefault(a => !string.IsNullOrWhiteSpace(a.ArticleNumber))?.ArticleNumber,
                        ItemNumberClient = itemNumber,
                        ItemNumberVendor = itemNumber,
                        IsAlternativePosition = pos.PositionType == AVA.Interfaces.PositionType.Alternative || pos.PositionType == AVA.Interfaces.PositionType.Optional || pos.PriceType == AVA.Interfaces.PriceType.WithoutTotal,
                        Quantity = pos.Quantity,
                        ItemNumber = pos.ItemNumber.StringRepresentation,
                        GrossUnitPrice = pos.UnitPrice,
                        TotalPriceNet = pos.TotalPrice * (1 - pos.DeductionFactor),
                        UnitTag = pos.UnitTag,
                        PriceUnit = priceBasis,
                    };

                    // V5 writes the tax rate as a percentage (0.19 becomes 19) and flags a
                    // negative unit price; GrossUnitPrice itself keeps its sign.
                    if (isV5)
                    {
                        uglPos.TaxRate = pos.TaxRate * 100;
                        uglPos.IsNegative = pos.UnitPrice < 0;
                    }

                    _uglFile.Records.Add(uglPos);
                }
                else if (element is NoteText noteText)
                {
                    var itemNumber = intermediateTotalsItemNumber++;
                    // Note texts keep up to three pieces of the split short text; the note's
                    // Identifier becomes the record's ItemNumber.
                    var arr = noteText.ShortText.SplitIntoLength(40);
                    var uglText = new UglTextRecord
                    {
                        ItemNumberClient = itemNumber,
                        ItemNumberVendor = itemNumber,
                        Text01 = arr.Count > 0 ? arr[0] : null,
                        Text02 = arr.Count > 1 ? arr[1] : null,
                        Text03 = arr.Count > 2 ? arr[2] : null,
                        ItemNumber = noteText.Identifier
                    };
                    _uglFile.Records.Add(uglText);
                }
            }
        }

        private void SetEndData()
        {
            // Only top-level elements are searched, not nested ones; the first closing text with a
            // non-blank long text is used, and without one no end record is written.
            var noteText = ServSpec.Elements.OfType<NoteText>().Where(nt => nt.IsClosingText && !string.IsNullOrWhiteSpace(nt.LongText)).FirstOrDefault();
            if (noteText == null)
            {
                return;
            }

            // At most four pieces of the long text fit into the end record; later pieces are
            // dropped.
            var remarkLines = noteText.LongText.SplitIntoLength(40);

            _uglFile.Records.Add(new UglEndRecord
            {
                Remarks01 = remarkLines.Count > 0 ? remarkLines[0] : null,
                Remarks02 = remarkLines.Count > 1 ? remarkLines[1] : null,
                Remarks03 = remarkLines.Count > 2 ? remarkLines[2] : null,
                Remarks04 = remarkLines.Count > 3 ? remarkLines[3] : null,
            });
        }
    }
}
