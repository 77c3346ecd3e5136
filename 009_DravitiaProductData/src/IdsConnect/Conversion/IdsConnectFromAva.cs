/*
 * Builds an IDS Connect shopping basket object tree from a Dravitia AVA project, reading only the
 * project information and the first service specification. FromAvaProject creates a fresh basket
 * in _shoppingBasket, and the Set methods then fill it in a fixed order: basket info, then an
 * order with addresses, order info and items. Items come from a single ordered walk over all
 * nested elements. A plain note text is carried forward to the next position, and element
 * containers and positions clear it. Optional source values are copied only when present and not
 * blank, so absent data leaves the target fields at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;
using Dravitia.ProductData.UGL.Extensions;

namespace Dravitia.ProductData.IdsConnect.Conversion
{
    /// <summary>
    /// Can be constructed from an Ava Project and does not produce error results (in contrast to IdsConnectFactory)
    /// </summary>
    internal class IdsConnectFromAva
    {
        /// <summary>
        /// Never null after construction, so the methods below dereference it without checks.
        /// </summary>
        private readonly Project _project;
        /// <summary>
        /// Always the first service specification; the constructor guarantees one exists, and any
        /// further specifications are ignored.
        /// </summary>
        private ServiceSpecification ServSpec => _project.ServiceSpecifications.First();

        /// <summary>
        /// Shared working state for all Set methods, replaced with a new instance on every
        /// FromAvaProject call.
        /// </summary>
        private typeWarenkorb _shoppingBasket;

        /// <summary>
        /// Fails fast with ArgumentNullException for a null project and ArgumentException when it
        /// has no service specification, so ServSpec cannot fail later.
        /// </summary>
        public IdsConnectFromAva(Project project)
        {
            // project could be empty

            _project = project ?? throw new ArgumentNullException(nameof(project));

            // there needs to be a service specification
            if (!project.ServiceSpecifications.Any())
            {
                throw new ArgumentException($"There must be at least one service specification present in the {nameof(project)}", nameof(project));
            }
        }

        public typeWarenkorb FromAvaProject()
        {
            // Must be created before the Set calls, because each of them writes into this
            // instance.
            _shoppingBasket = new typeWarenkorb();

            SetShoppingBaskedInfo();

            SetOrder();

            return _shoppingBasket;
        }

        private void SetShoppingBaskedInfo()
        {
            _shoppingBasket.WarenkorbInfo = new typeWarenkorbInfo();

            // Only the first reference into that catalogue counts; if none exists or its key
            // differs, RueckgabeKZ keeps its default value.
            var confirmationType = ServSpec.CatalogueReferences.FirstOrDefault(cref => cref.Catalogue?.Name == "IDSConnect_ConfirmationType");
            if (confirmationType != null && confirmationType.CatalogueReferenceKey == "ShoppingBasketWithOrder")
            {
                _shoppingBasket.WarenkorbInfo.RueckgabeKZ = typeWarenkorbInfoRueckgabeKZ.WarenkorbrückgabemitBestellung;
            }

            // One captured local time feeds both Date and Time, so the two fields cannot straddle
            // a clock tick.
            var now = DateTime.Now;
            _shoppingBasket.WarenkorbInfo.Date = now;
            _shoppingBasket.WarenkorbInfo.Time = now;
            // Fixed to the version member matching the V2_5 schema namespace these types come
            // from.
            _shoppingBasket.WarenkorbInfo.Version = typeWarenkorbInfoVersion.Item25;
        }

        private void SetOrder()
        {
            // The order object has to exist first, since SetAddresses, SetOrderInfo and
            // SetOrderItems all assign into it.
            _shoppingBasket.Order = new typeOrder();

            SetAddresses();

            SetOrderInfo();

            SetOrderItems();
        }

        private void SetOrderInfo()
        {
            _shoppingBasket.Order.OrderInfo = new typeOrderInfo();
            var orderInfo = _shoppingBasket.Order.OrderInfo;

            // Uses only the top-level Elements, not nested ones, and keeps opening texts with
            // non-blank long text in document order.
            var allNotes = ServSpec.Elements.OfType<NoteText>()
                .Where(nt => !string.IsNullOrWhiteSpace(nt.LongText))
                .Where(nt => nt.IsOpeningText)
                .ToList();

            if (allNotes.Any())
            {
                // Aggregate without a seed throws on an empty sequence, which the Any check
                // prevents; two notes "A" and "B" yield "A", Environment.NewLine, "B".
                var agg = allNotes
                    .Select(t => t.LongText)
                    .Aggregate((c, n) => c + Environment.NewLine + n);
                orderInfo.ZusatzText = agg;
            }

            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.CurrencyShort))
            {
                orderInfo.Cur = _project.ProjectInformation.CurrencyShort;
            }

            if (!string.IsNullOrWhiteSpace(ServSpec.CommerceProperties?.OrderConfirmationNumber))
            {
                orderInfo.OrderConfNo = ServSpec.CommerceProperties.OrderConfirmationNumber;
            }

            // The order number is written to OfferNo, not to an order-number field.
            if (!string.IsNullOrWhiteSpace(ServSpec.CommerceProperties?.OrderNumber))
            {
                orderInfo.OfferNo = ServSpec.CommerceProperties.OrderNumber;
            }

            // Parsing ignores case, so "truck" and "Truck" match the same member; text that does
            // not parse leaves ModeOfShipment at its default.
            if (!string.IsNullOrWhiteSpace(ServSpec.CommerceProperties?.ShippingType)
                && Enum.TryParse<typeOrderInfoModeOfShipment>(ServSpec.CommerceProperties.ShippingType, true, out var parsedModeOfShipment))
            {
                orderInfo.ModeOfShipment = parsedModeOfShipment;
            }

            // The buyer's award identifier feeds PartNo, while the bidder's feeds InquiryNo below.
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.Buyer?.AwardIdentifier))
            {
                orderInfo.PartNo = _project.ProjectInformation.Buyer.AwardIdentifier;
            }

            if (!string.IsNullOrWhiteSpace(ServSpec.Bidder?.AwardIdentifier))
            {
                orderInfo.InquiryNo = ServSpec.Bidder.AwardIdentifier;
            }
        }

        private void SetAddresses()
        {
            // Each party block is created only when its source party exists; Identifier is copied
            // as is, even when blank, unlike the address fields.
            var customerPartyInfo = _project.ProjectInformation?.Buyer;
            if (customerPartyInfo != null)
            {
                _shoppingBasket.Order.CustomerInfo = new typeCustomerInfo
                {
                    IDNo = customerPartyInfo.Identifier,
                    Address = GetAddress(customerPartyInfo)
                };
            }

            var deliveryPlaceInfo = _project.ProjectInformation?.Site;
            if (deliveryPlaceInfo != null)
            {
                _shoppingBasket.Order.DeliveryPlaceInfo = new typeDeliveryPlaceInfo
                {
                    IDNo = deliveryPlaceInfo.Identifier,
                    Address = GetAddress(deliveryPlaceInfo)
                };
            }


            var supplierInfo = ServSpec.Bidder;
            if (supplierInfo != null)
            {
                _shoppingBasket.Order.SupplierInfo = new typeSupplierInfo
                {
                    IDNo = supplierInfo.Identifier,
                    Address = GetAddress(supplierInfo)
                };
            }

        }

        /// <summary>
        /// Callers pass only non-null parties. Blank values are skipped, so the matching address
        /// properties stay unset instead of holding empty text.
        /// </summary>
        private typeAddress GetAddress(PartyInformation partyInfo)
        {
            var address = new typeAddress();

            if (!string.IsNullOrWhiteSpace(partyInfo.Name))
            {
                // Only the first four lines are used: a name of five lines A to E gives Name1 to
                // Name4 as A to D, and E is dropped.
                var nameLines = partyInfo.Name.SplitIntoLines();
                for (var i = 0; i < nameLines.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            address.Name1 = nameLines[i];
                            break;
                        case 1:
                            address.Name2 = nameLines[i];
                            break;
                        case 2:
                            address.Name3 = nameLines[i];
                            break;
                        case 3:
                            address.Name4 = nameLines[i];
                            break;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.Street))
            {
                address.Street = partyInfo.Street;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.ZipCode))
            {
                address.PCode = partyInfo.ZipCode;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.City))
            {
                address.City = partyInfo.City;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.Country))
            {
                address.Country = partyInfo.Country;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.GlobalLocationNumber))
            {
                address.ILN = partyInfo.GlobalLocationNumber;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.ContactPersonName))
            {
                address.Contact = partyInfo.ContactPersonName;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.Phone))
            {
                address.Phone = partyInfo.Phone;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.Fax))
            {
                address.Fax = partyInfo.Fax;
            }

            if (!string.IsNullOrWhiteSpace(partyInfo.Email))
            {
                address.Email = partyInfo.Email;
            }

            return address;
        }

        /// <summary>
        /// Walks every nested element in order while remembering the last plain note. With the
        /// sequence note N, position P1, position P2, P1 gets N as Hinweis and P2 gets none. A
        /// container between a note and a position discards the note. Opening and closing texts and
        /// other element types fall through the loop without touching the remembered note.
        /// </summary>
        private void SetOrderItems()
        {
            _shoppingBasket.Order.OrderItem = new List<typeOrderItem>();

            NoteText previousNoteText = null;

            foreach (var element in ServSpec.RecursiveElements())
            {
                // every element container needs to reset the note
                if (element is ElementContainerBase)
                {
                    previousNoteText = null;
                    continue;
                }

                // remember notes
                if (element is NoteText notTxt
                    && !notTxt.IsClosingText
                    && !notTxt.IsOpeningText)
                {
                    previousNoteText = notTxt;
                    continue;
                }

                // positions
                if (element is Position pos)
                {
                    // Passes null when no plain note directly precedes this position within the
                    // current container.
                    var orderItem = GetOrderItem(pos, previousNoteText);
                    _shoppingBasket.Order.OrderItem.Add(orderItem);
                    // Cleared so the same note is never attached to a second position.
                    previousNoteText = null;
                }
            }
        }

        private typeOrderItem GetOrderItem(Position position, NoteText previousNoteText)
        {
            var orderItem = new typeOrderItem();

            if (!string.IsNullOrWhiteSpace(previousNoteText?.LongText))
            {
                orderItem.Hinweis = previousNoteText.LongText;
            }

            if (!string.IsNullOrWhiteSpace(position.ShortText))
            {
                orderItem.Kurztext = position.ShortText;
            }

            if (!string.IsNullOrWhiteSpace(position.LongText))
            {
                orderItem.Langtext = position.LongText;
            }

            if (!string.IsNullOrWhiteSpace(position.UnitTag))
            {
                orderItem.QU = new typeOrderItemQU
                {
                    Value = position.UnitTag
                };
            }

            // Without quantity components Qty stays at its default rather than taking the computed
            // Quantity.
            if (position.QuantityComponents.Any())
            {
                orderItem.Qty = position.Quantity;
            }

            // The tax rate is a fraction and VAT is a percentage: 0.19 becomes 19; a zero rate
            // leaves VAT unset.
            if (position.TaxRate != 0)
            {
                orderItem.VAT = position.TaxRate * 100;
            }

            // The sign is flipped while converting to percent: a factor of 0.05 becomes -5 and
            // -0.1 becomes 10.
            if (position.DeductionFactor != 0)
            {
                orderItem.Zuschlag = position.DeductionFactor * -100;
            }

            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.ArticleNumber))
            {
                orderItem.ArtNo = position.CommerceProperties.ArticleNumber;
            }

            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.EanGtinArticleNumber)
                && decimal.TryParse(position.CommerceProperties.EanGtinArticleNumber, out var eanOrGtinArtNo))
            {
                orderItem.EAN = eanOrGtinArtNo;
            }

            if (position.CommerceProperties?.PriceBasis != null)
            {
                orderItem.PriceBasis = position.CommerceProperties.PriceBasis ?? 1;
            }

            // Adds reference numbers from the position's catalogue references; see
            // SetPositionCatalogueData.
            SetPositionCatalogueData(orderItem, position);

            // Position types other than Alternative and Optional leave ItemChara at its default.
            if (position.PositionType == PositionType.Alternative)
            {
                orderItem.ItemChara = typeOrderItemItemChara.alternate;
            }
            else if (position.PositionType == PositionType.Optional)
            {
                orderItem.ItemChara = typeOrderItemItemChara.provis;
            }

            // Note: There are multiple interpretations on what this is.
            // They need some other mechanism to address GAEB data structures comparable to OZ.
            // We're taking the aggregated values here.
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.CatalogueArticleNumber))
            {
                orderItem.ManufacturerID = position.CommerceProperties.CatalogueArticleNumber;
            }

            // Prices are set only when some price component or the labour component carries a
            // value; otherwise NetPrice and OfferPrice stay unset.
            if (position.PriceComponents.Any(pc => pc.Values.Any())
                || position.LabourComponents.Values.Any())
            {
                // There's at least one single price or amount value present, so we treat the item as one that has a price / amount
                orderItem.NetPrice = position.UnitPrice;

                if (position.TaxRate != 0)
                {
                    // Gross price from the net unit price: 100 with a rate of 0.19 gives 119.
                    orderItem.OfferPrice = position.UnitPrice * (1 + position.TaxRate);
                }
            }

            return orderItem;
        }

        /// <summary>
        /// Each of the four catalogue names fills one RefItems list. RefItems is created lazily on
        /// the first non-empty list, so a position without such references gets no RefItems at all.
        /// </summary>
        private void SetPositionCatalogueData(typeOrderItem orderItem, Position position)
        {

            var customerPosKeys = GetCatalogueKeys(position, "IDSConnect_CustomerPosNr");
            if (customerPosKeys != null && customerPosKeys.Any())
            {
                orderItem.RefItems ??= new typeRefItems();
                orderItem.RefItems.Customer = customerPosKeys;
            }

            var subCustomerPosKeys = GetCatalogueKeys(position, "IDSConnect_CustomerSubPosNr");
            if (subCustomerPosKeys != null && subCustomerPosKeys.Any())
            {
                orderItem.RefItems ??= new typeRefItems();
                orderItem.RefItems.CustomerSubNo = subCustomerPosKeys;
            }

            var supplierPosKeys = GetCatalogueKeys(position, "IDSConnect_SupplierPosNr");
            if (supplierPosKeys != null && supplierPosKeys.Any())
            {
                orderItem.RefItems ??= new typeRefItems();
                orderItem.RefItems.Supplier = supplierPosKeys;
            }

            var subSupplierPosKeys = GetCatalogueKeys(position, "IDSConnect_SupplierSubPosNr");
            if (subSupplierPosKeys != null && subSupplierPosKeys.Any())
            {
                orderItem.RefItems ??= new typeRefItems();
                orderItem.RefItems.SupplierSubNo = subSupplierPosKeys;
            }
        }

        /// <summary>
        /// Returns the keys of every reference whose catalogue name matches exactly, in source
        /// order and with any repeats kept. References without a catalogue are skipped, and no
        /// match gives an empty list.
        /// </summary>
        private List<string> GetCatalogueKeys(Position position, string catalogueName)
        {
            return position.CatalogueReferences.Where(catRef => catRef.Catalogue?.Name == catalogueName)
                .Select(catRef => catRef.CatalogueReferenceKey)
                .ToList();
        }
    }
}
