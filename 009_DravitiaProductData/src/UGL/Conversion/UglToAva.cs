/*
 * Builds a new AVA project with a single service specification from the records of a UglFile.
 * ConvertToAvaProject creates the project, then reads the buyer address, the header, the positions
 * and texts, and the end remarks, in that order. The order matters: ReadHeaderData writes contact
 * person and identifier into the buyer that ReadBuyerInfo may already have created, or creates one
 * itself. Only the first address and first header record are read, while every position, text and
 * end record is converted in file order. UGL percentages for discounts and tax become factors by
 * dividing by 100.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Extensions;
using Dravitia.ProductData.UGL.Records;
using System;
using System.Linq;

namespace Dravitia.ProductData.UGL.Conversion
{
    /// <summary>
    /// _project is replaced on each ConvertToAvaProject call, so earlier results are not touched by
    /// later conversions.
    /// </summary>
    internal class UglToAva
    {
        private readonly UglFile _uglFile;
        private Project _project;

        /// <summary>
        /// Single relies on ConvertToAvaProject having added exactly one specification before any
        /// Read method runs.
        /// </summary>
        private ServiceSpecification ServSpec
        {
            get
            {
                return _project.ServiceSpecifications.Single();
            }
        }

        public UglToAva(UglFile uglFile)
        {
            _uglFile = uglFile ?? throw new ArgumentNullException(nameof(uglFile));
        }

        /// <summary>
        /// The specification must be added before the Read calls, since each of them reaches it
        /// through ServSpec.
        /// </summary>
        public Project ConvertToAvaProject()
        {
            _project = new Project();
            _project.ServiceSpecifications.Add(new ServiceSpecification());

            ReadBuyerInfo();
            ReadHeaderData();
            ReadPositions();
            ReadEndData();

            return _project;
        }

        private void ReadBuyerInfo()
        {
            // Only the first address record is used; any further address records are ignored.
            var buyerInfo = _uglFile.Records.OfType<UglDifferentAddressRecord>().FirstOrDefault();
            if (buyerInfo == null)
            {
                return;
            }

            // The three name fields are joined with newlines into one name, the inverse of the
            // line splitting done when writing UGL.
            var avaBuyerInfo = new PartyInformation
            {
                Name = new[] { buyerInfo.Name01, buyerInfo.Name02, buyerInfo.Name03 }.MergeUglStringWithNewlines(),
                Street = buyerInfo.Street,
                ZipCode = buyerInfo.ZipCode,
                City = buyerInfo.City,
                CountryCode = buyerInfo.CountryCode,
                Phone = buyerInfo.Phone,
                Remarks = buyerInfo.Remarks,
                ContactPersonName = buyerInfo.DeliveryContactPerson
            };

            _project.ProjectInformation.Buyer = avaBuyerInfo;
        }

        private void ReadHeaderData()
        {
            var headerInfo = _uglFile.Records.OfType<UglHeaderRecord>().FirstOrDefault();
            if (headerInfo == null)
            {
                return;
            }

            // When either value is non-blank, both are assigned, so a blank ContactClient replaces
            // a contact person taken from the address record's DeliveryContactPerson.
            if (!string.IsNullOrWhiteSpace(headerInfo.ContactClient) || !string.IsNullOrWhiteSpace(headerInfo.CustomerIdentifier))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.ContactPersonName = headerInfo.ContactClient;
                _project.ProjectInformation.Buyer.Identifier = headerInfo.CustomerIdentifier;
            }

            // The bidder is replaced by a new party, not merged, and gets only an identifier and
            // the CreatedBy text as name.
            if (!string.IsNullOrWhiteSpace(headerInfo.CreatedBy) || !string.IsNullOrWhiteSpace(headerInfo.VendorIdentifier))
            {
                ServSpec.Bidder = new PartyInformation
                {
                    Identifier = headerInfo.VendorIdentifier,
                    Name = headerInfo.CreatedBy
                };
            }

            // Inquiry types other than price offer, order confirmation and price inquiry map to
            // Undefined.
            ServSpec.ExchangePhase = headerInfo.InquiryType switch
            {
                UglInquiryType.PriceOffer => Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer,
                UglInquiryType.OrderConfirmation => Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant,
                UglInquiryType.PriceInquiry => Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest,
                _ => Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined
            };
            // The currency identifier always goes into CurrencyShort; CurrencyLong is left
            // untouched. The creation date is copied as read, with no default substitution.
            _project.ProjectInformation.CurrencyShort = headerInfo.CurrencyIdentifier;
            ServSpec.CreationDate = headerInfo.CreationDate;
            _project.ProjectInformation.Name = headerInfo.Text;
            ServSpec.ContractIdentifier = headerInfo.InquiryIdentifier;
            if (!string.IsNullOrWhiteSpace(headerInfo.TransactionIdentifier))
            {
                ServSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                ServSpec.CommerceProperties.SupplierReferenceNumber = headerInfo.TransactionIdentifier;
            }
        }

        private void ReadPositions()
        {
            // A single pass in file order keeps positions and note texts interleaved as they
            // appear; other record kinds are skipped here.
            foreach (var record in _uglFile.Records)
            {
                if (record is UglPositionArticleDataRecord uglPos)
                {
                    var avaPosition = new Position();
                    ServSpec.Elements.Add(avaPosition);

                    // With one discount zero, the other becomes the factor, e.g. 15 gives 0.15.
                    // With both set they are chained: 10 and 20 give 1 - (0.9 × 0.8) = 0.28. With
                    // both zero the factor keeps its default.
                    if (uglPos.Discount01 != 0 || uglPos.Discount02 != 0)
                    {
                        if (uglPos.Discount02 == 0)
                        {
                            avaPosition.DeductionFactor = uglPos.Discount01 * 0.01m;
                        }
                        else if (uglPos.Discount01 == 0)
                        {
                            avaPosition.DeductionFactor = uglPos.Discount02 * 0.01m;
                        }
                        else
                        {
                            var deductionFactor = 1 - ((1 - (uglPos.Discount01 / 100)) * (1 - (uglPos.Discount02 / 100)));
                            avaPosition.DeductionFactor = deductionFactor;
                        }
                    }
                    avaPosition.ShortText = new[] { uglPos.Description01, uglPos.Description02 }.MergeUglString();
                    // A non-blank article number is stored twice, in commerce properties and as a
                    // product data article.
                    if (!string.IsNullOrWhiteSpace(uglPos.ArticleNumber))
                    {
                        avaPosition.CommerceProperties = new CommerceProperties
                        {
                            ArticleNumber = uglPos.ArticleNumber
                        };
                        avaPosition.ProductData = new Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData();
                        avaPosition.ProductData.Articles.Add(new ArticleData { ArticleNumber = uglPos.ArticleNumber });
                    }

                    // The alternative flag yields an Alternative position without total; optional
                    // positions written as alternatives therefore come back as Alternative.
                    if (uglPos.IsAlternativePosition == true)
                    {
                        avaPosition.PositionType = AVA.Interfaces.PositionType.Alternative;
                        avaPosition.PriceType = AVA.Interfaces.PriceType.WithoutTotal;
                    }

                    // The unit price uses the gross unit price when non-zero; otherwise net total
                    // divided by quantity, e.g. 170 / 2 = 85; otherwise the net total itself when
                    // quantity is zero.
                    avaPosition.SetQuantity(uglPos.Quantity);
                    if (uglPos.GrossUnitPrice != 0)
                    {
                        avaPosition.SetUnitPrice(uglPos.GrossUnitPrice);
                    }
                    else if (uglPos.TotalPriceNet != 0 && uglPos.Quantity != 0)
                    {
                        avaPosition.SetUnitPrice(uglPos.TotalPriceNet / uglPos.Quantity);
                    }
                    else if (uglPos.TotalPriceNet != 0)
                    {
                        avaPosition.SetUnitPrice(uglPos.TotalPriceNet);
                    }

                    // When a net total is given and the deducted price differs from it, the factor
                    // is recomputed from the prices and overrides the discount-derived one: unit
                    // price 100, quantity 2, net 170 gives deducted unit price 85 and factor 1 -
                    // 85/100 = 0.15.
                    if (uglPos.TotalPriceNet != 0 && uglPos.Quantity != 0 && avaPosition.DeductedPrice != uglPos.TotalPriceNet)
                    {
                        var deductedUnitPrice = uglPos.TotalPriceNet / uglPos.Quantity;
                        avaPosition.DeductionFactor = 1 - (deductedUnitPrice / avaPosition.UnitPrice);
                    }

                    avaPosition.UnitTag = uglPos.UnitTag;
                    // A tax rate of 19 becomes the factor 0.19; zero leaves the position's default
                    // tax rate.
                    if (uglPos.TaxRate != 0)
                    {
                        avaPosition.TaxRate = uglPos.TaxRate * 0.01m;
                    }

                    // Known price units map back to a price basis; commerce properties are created
                    // here when no article number created them earlier.
                    if (uglPos.PriceUnit != UglPriceUnit.Unknown)
                    {
                        avaPosition.CommerceProperties ??= new CommerceProperties();

                        avaPosition.CommerceProperties.PriceBasis = uglPos.PriceUnit switch
                        {
                            UglPriceUnit.PerItem => 1m,
                            UglPriceUnit.Per10 => 10m,
                            UglPriceUnit.Per100 => 100m,
                            UglPriceUnit.Per1000 => 1000m,
                            _ => default(decimal?),
                        };
                    }

                    // The item number is taken over as its string representation, not parsed into
                    // parts.
                    avaPosition.ItemNumber.StringRepresentation = uglPos.ItemNumber;

                    // The sign flip runs last, after the deduction factor was computed from the
                    // unsigned price: a unit price of 50 with the negative flag becomes -50.
                    if (uglPos.IsNegative == true)
                    {
                        avaPosition.SetUnitPrice(avaPosition.UnitPrice * -1);
                    }
                }
                else if (record is UglTextRecord uglText)
                {
                    // Text lines are merged with MergeUglString rather than with newlines, unlike
                    // the address name and end remarks.
                    var text = new[] { uglText.Text01, uglText.Text02, uglText.Text03 }.MergeUglString();
                    var avaNote = new NoteText
                    {
                        ShortText = text,
                        Identifier = uglText.ItemNumber
                    };
                    ServSpec.Elements.Add(avaNote);
                }
            }
        }

        private void ReadEndData()
        {
            // Each end record with non-blank remarks becomes its own closing note text, appended
            // after all positions and texts.
            foreach (var endRecord in _uglFile.Records.OfType<UglEndRecord>())
            {
                var remarks = new[] { endRecord.Remarks01, endRecord.Remarks02, endRecord.Remarks03, endRecord.Remarks04 }.MergeUglStringWithNewlines();
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    ServSpec.Elements.Add(new NoteText
                    {
                        IsClosingText = true,
                        LongText = remarks
                    });
                }
            }
        }
    }
}
