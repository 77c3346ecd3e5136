/*
 * Converts an IDS Connect shopping basket (typeWarenkorb) into an AVA Project that holds a single
 * ServiceSpecification. ToAvaProject first creates five named project catalogues. It then maps the
 * basket info to a confirmation-type catalogue reference and a creation date, maps order info and
 * parties to commerce and party properties, and turns each order item into an optional note plus a
 * Position whose reference numbers point into those catalogues. Whether a source field is present
 * is tested through its ShouldSerialize method. The instance collects everything into its fields,
 * so ToAvaProject is meant to be called once: a second call would add the catalogues again, and
 * the Single lookups would throw.
 */
using System;
using System.Linq;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;

namespace Dravitia.ProductData.IdsConnect.Conversion
{
    /// <summary>
    /// The project and its only service specification are created once per instance and filled by
    /// the Read methods; _servSpec receives the catalogues, elements and commerce data.
    /// </summary>
    internal class IdsConnectToAva
    {
        private readonly typeWarenkorb _shoppingBasket;
        private readonly Project _project;
        private readonly ServiceSpecification _servSpec;

        /// <summary>
        /// A null basket throws ArgumentNullException. The service specification is attached to the
        /// project right away, so every later change to _servSpec shows up in the returned project.
        /// </summary>
        public IdsConnectToAva(typeWarenkorb shoppingBasket)
        {
            _shoppingBasket = shoppingBasket ?? throw new ArgumentNullException(nameof(shoppingBasket));
            _project = new Project();
            _servSpec = new ServiceSpecification();
            _project.ServiceSpecifications.Add(_servSpec);
        }

        /// <summary>
        /// SetUpCatalogues must run first because ReadShoppingBaskedInfo and
        /// AddElementsForCatalogue find catalogues by name with Single.
        /// </summary>
        public Project ToAvaProject()
        {
            SetUpCatalogues();
            if (_shoppingBasket.ShouldSerializeWarenkorbInfo())
            {
                ReadShoppingBaskedInfo(_shoppingBasket.WarenkorbInfo);
            }

            if (_shoppingBasket.ShouldSerializeOrder())
            {
                ReadOrder(_shoppingBasket.Order);
            }

            _servSpec.OriginDetail = "IDS_Connect";
            return _project;
        }

        /// <summary>
        /// Creates the five catalogues whose Ids later serve as CatalogueReferenceId: one for the
        /// confirmation type and four for customer and supplier position and sub-position numbers.
        /// Their names are the lookup keys used elsewhere in this class.
        /// </summary>
        private void SetUpCatalogues()
        {
            var confType = new Catalogue
            {
                CatalogueType = CatalogueType.Unknown,
                Name = "IDSConnect_ConfirmationType"
            };
            _servSpec.ProjectCatalogues.Add(confType);
            var custPosNr = new Catalogue
            {
                CatalogueType = CatalogueType.Unknown,
                Name = "IDSConnect_CustomerPosNr"
            };
            _servSpec.ProjectCatalogues.Add(custPosNr);
            var custSubPosNr = new Catalogue
            {
                CatalogueType = CatalogueType.Unknown,
                Name = "IDSConnect_CustomerSubPosNr"
            };
            _servSpec.ProjectCatalogues.Add(custSubPosNr);
            var suppPosNr = new Catalogue
            {
                CatalogueType = CatalogueType.Unknown,
                Name = "IDSConnect_SupplierPosNr"
            };
            _servSpec.ProjectCatalogues.Add(suppPosNr);
            var suppSubPosNr = new Catalogue
            {
                CatalogueType = CatalogueType.Unknown,
                Name = "IDSConnect_SupplierSubPosNr"
            };
            _servSpec.ProjectCatalogues.Add(suppSubPosNr);
        }

        /// <summary>
        /// Only RueckgabeKZ set to WarenkorbrückgabemitBestellung gives the key
        /// "ShoppingBasketWithOrder"; an absent flag or any other value gives "ShoppingBasket".
        /// </summary>
        private void ReadShoppingBaskedInfo(typeWarenkorbInfo warenkorbInfo)
        {
            var confTypeCatalog = _servSpec.ProjectCatalogues.Single(c => c.Name == "IDSConnect_ConfirmationType");

            if (warenkorbInfo.ShouldSerializeRueckgabeKZ()
                && warenkorbInfo.RueckgabeKZ == typeWarenkorbInfoRueckgabeKZ.WarenkorbrückgabemitBestellung)
            {

                _servSpec.CatalogueReferences.Add(new CatalogueReference
                {
                    CatalogueReferenceId = confTypeCatalog.Id,
                    CatalogueReferenceKey = "ShoppingBasketWithOrder"
                });
            }
            else
            {
                _servSpec.CatalogueReferences.Add(new CatalogueReference
                {
                    CatalogueReferenceId = confTypeCatalog.Id,
                    CatalogueReferenceKey = "ShoppingBasket"
                });
            }

            // CreationDate combines the year, month and day of Date with the hour, minute and
            // second of Time, so any time part of Date and any date part of Time are ignored.
            _servSpec.CreationDate = new DateTime(warenkorbInfo.Date.Year, warenkorbInfo.Date.Month,
                warenkorbInfo.Date.Day,
                warenkorbInfo.Time.Hour, warenkorbInfo.Time.Minute, warenkorbInfo.Time.Second);
        }

        private void ReadOrder(typeOrder order)
        {
            // Addresses are read before order info because ReadOrderInfo uses ??= on Buyer and
            // Bidder. In this order PartNo and InquiryNo land on the parties set here; in the
            // reverse order ReadAddresses would replace those parties and drop both values.
            ReadAddresses(order);

            if (order.ShouldSerializeOrderInfo())
            {
                ReadOrderInfo(order.OrderInfo);
            }

            // Items come from the basket's own Order, which is the same object ToAvaProject passes
            // in. Elements are appended in item order, and an item's NoteText comes before its
            // Position.
            if (_shoppingBasket?.Order?.ShouldSerializeOrderItem() == true)
            {
                foreach (typeOrderItem orderItem in _shoppingBasket.Order.OrderItem)
                {
                    foreach (IElement posOrProps in ReadPosition(orderItem))
                    {
                        _servSpec.Elements.Add(posOrProps);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the optional order header fields. Containers such as ProjectInformation,
        /// CommerceProperties, Buyer and Bidder are created only when a field needs one, and
        /// existing ones are reused.
        /// </summary>
        private void ReadOrderInfo(typeOrderInfo orderInfo)
        {
            if (orderInfo.ShouldSerializeZusatzText())
            {
                // ZusatzText becomes the opening NoteText. It precedes all item elements because
                // ReadOrder calls this method before its item loop.
                _servSpec.Elements.Add(new NoteText
                {
                    IsOpeningText = true,
                    LongText = orderInfo.ZusatzText
                });
            }

            if (orderInfo.ShouldSerializeCur())
            {
                _project.ProjectInformation ??= new ProjectInformation();
                _project.ProjectInformation.CurrencyShort = orderInfo.Cur;
            }

            if (orderInfo.ShouldSerializeOrderConfNo())
            {
                _servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                _servSpec.CommerceProperties.OrderConfirmationNumber = orderInfo.OrderConfNo;
            }

            if (orderInfo.ShouldSerializeOfferNo())
            {
                _servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                _servSpec.CommerceProperties.OrderNumber = orderInfo.OfferNo;
            }

            if (orderInfo.ShouldSerializeModeOfShipment())
            {
                _servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                // The shipment mode is stored as the name of its enum member.
                _servSpec.CommerceProperties.ShippingType = orderInfo.ModeOfShipment.ToString();
            }

            if (orderInfo.ShouldSerializePartNo())
            {
                _project.ProjectInformation ??= new ProjectInformation();
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.AwardIdentifier = orderInfo.PartNo;
            }

            if (orderInfo.ShouldSerializeInquiryNo())
            {
                _servSpec.Bidder ??= new PartyInformation();
                _servSpec.Bidder.AwardIdentifier = orderInfo.InquiryNo;
            }
        }

        /// <summary>
        /// Each of the three party blocks builds a PartyInformation from its address when one is
        /// present, or an empty one otherwise, and then sets IDNo as Identifier. The customer
        /// becomes the project buyer, the delivery place the project site and the supplier the
        /// bidder, replacing any earlier value.
        /// </summary>
        private void ReadAddresses(typeOrder order)
        {
            if (order.ShouldSerializeCustomerInfo())
            {
                typeCustomerInfo customerInfo = order.CustomerInfo;
                PartyInformation buyer = customerInfo.ShouldSerializeAddress()
                    ? ReadAddress(customerInfo.Address)
                    : new PartyInformation();
                if (customerInfo.ShouldSerializeIDNo())
                {
                    buyer.Identifier = customerInfo.IDNo;
                }

                _project.ProjectInformation.Buyer = buyer;
            }

            if (order.ShouldSerializeDeliveryPlaceInfo())
            {
                typeDeliveryPlaceInfo deliveryPlaceInfo = order.DeliveryPlaceInfo;
                PartyInformation site = deliveryPlaceInfo.ShouldSerializeAddress()
                    ? ReadAddress(deliveryPlaceInfo.Address)
                    : new PartyInformation();
                if (deliveryPlaceInfo.ShouldSerializeIDNo())
                {
                    site.Identifier = deliveryPlaceInfo.IDNo;
                }
                _project.ProjectInformation.Site = site;
            }

            if (order.ShouldSerializeSupplierInfo())
            {
                typeSupplierInfo supplierInfo = order.SupplierInfo;
                PartyInformation bidder = supplierInfo.ShouldSerializeAddress()
                    ? ReadAddress(supplierInfo.Address)
                    : new PartyInformation();
                if (supplierInfo.ShouldSerializeIDNo())
                {
                    bidder.Identifier = supplierInfo.IDNo;
                }
                _servSpec.Bidder = bidder;
            }
        }

        private PartyInformation ReadAddress(typeAddress address)
        {
            PartyInformation retVal = new PartyInformation();
            // Name1 to Name4 are joined with newlines, with absent parts as empty strings, and
            // then trimmed. Blank lines at the ends disappear but inner ones stay: only Name1 "A"
            // and Name3 "C" give "A", an empty line, then "C". With no names at all, Name is an
            // empty string.
            var name = (address.ShouldSerializeName1() ? address.Name1 : string.Empty)
                      + Environment.NewLine
                      + (address.ShouldSerializeName2() ? address.Name2 : string.Empty)
                      + Environment.NewLine
                      + (address.ShouldSerializeName3() ? address.Name3 : string.Empty)
                      + Environment.NewLine
                      + (address.ShouldSerializeName4() ? address.Name4 : string.Empty) + Environment.NewLine;
            retVal.Name = name?.Trim();
            // Every remaining field is copied only when present, so absent ones keep
            // PartyInformation's defaults.
            if (address.ShouldSerializeStreet())
            {
                retVal.Street = address.Street;
            }
            if (address.ShouldSerializePCode())
            {
                retVal.ZipCode = address.PCode;
            }
            if (address.ShouldSerializeCity())
            {
                retVal.City = address.City;
            }
            if (address.ShouldSerializeCountry())
            {
                retVal.Country = address.Country;
            }
            if (address.ShouldSerializeILN())
            {
                retVal.GlobalLocationNumber = address.ILN;
            }
            if (address.ShouldSerializeContact())
            {
                retVal.ContactPersonName = address.Contact;
            }
            if (address.ShouldSerializePhone())
            {
                retVal.Phone = address.Phone;
            }
            if (address.ShouldSerializeFax())
            {
                retVal.Fax = address.Fax;
            }
            if (address.ShouldSerializeEmail())
            {
                retVal.Email = address.Email;
            }

            return retVal;
        }

        /// <summary>
        /// Lazily yields up to two elements per item: a NoteText for Hinweis first, then the
        /// Position. Being an iterator, it runs nothing until the caller enumerates it, and it
        /// fills the Position only after the note has been yielded.
        /// </summary>
        private System.Collections.Generic.IEnumerable<IElement> ReadPosition(typeOrderItem orderItem)
        {
            var position = new Position();
            if (orderItem.ShouldSerializeHinweis())
            {
                yield return new NoteText {LongText = orderItem.Hinweis};
            }

            if (orderItem.ShouldSerializeKurztext())
            {
                position.ShortText = orderItem.Kurztext;
            }

            if (orderItem.ShouldSerializeLangtext())
            {
                position.LongText = orderItem.Langtext;
            }

            if (orderItem.ShouldSerializeQU() && orderItem.QU.ShouldSerializeValue())
            {
#pragma warning disable 618
                position.UnitTag = orderItem.QU.Value;
#pragma warning restore 618
            }

            if (orderItem.ShouldSerializeQty())
            {
                position.SetQuantity(orderItem.Qty);
            }

            // VAT is a percentage, so VAT 19 gives TaxRate 0.19.
            if (orderItem.ShouldSerializeVAT() && orderItem.VATSpecified)
            {
                position.TaxRate = orderItem.VAT * 0.01m;
            }

            // A net price takes precedence. Otherwise OfferPrice is divided by (1 + TaxRate), so
            // OfferPrice 119 with TaxRate 0.19 gives unit price 100. That path runs only when
            // TaxRate is neither 0 nor -1, so without a usable VAT no price is set.
            if (orderItem.ShouldSerializeNetPrice() && orderItem.NetPriceSpecified)
            {
                position.SetUnitPrice(orderItem.NetPrice);
            }
            else if (position.TaxRate != 0 && position.TaxRate != -1 && orderItem.ShouldSerializeOfferPrice() && orderItem.OfferPriceSpecified)
            {
                position.SetUnitPrice(orderItem.OfferPrice / (1 + position.TaxRate));
            }

            if (orderItem.ShouldSerializeZuschlag() && orderItem.ZuschlagSpecified)
            {
                // Zuschlag is negated and divided by 100, so 5 gives DeductionFactor -0.05.
                var deductionFactor = -1 * orderItem.Zuschlag;
                position.DeductionFactor = deductionFactor * 0.01m;
            }

            if (orderItem.ShouldSerializeArtNo())
            {
                position.CommerceProperties ??= new CommerceProperties();
                position.CommerceProperties.ArticleNumber = orderItem.ArtNo;
            }

            if (orderItem.ShouldSerializeEAN() && orderItem.EANSpecified)
            {
                position.CommerceProperties ??= new CommerceProperties();
                // The EAN is stored as its string form.
                position.CommerceProperties.EanGtinArticleNumber = $"{orderItem.EAN}";
            }

            if (orderItem.ShouldSerializePriceBasis() && orderItem.PriceBasisSpecified)
            {
                position.CommerceProperties ??= new CommerceProperties();
                position.CommerceProperties.PriceBasis = orderItem.PriceBasis;
            }

            ReadPositionCatalogues(position, orderItem);

            // Only alternate and provis change the position, and both get PriceType.WithoutTotal;
            // any other ItemChara leaves PositionType and PriceType at their defaults.
            if (orderItem.ShouldSerializeItemChara() && orderItem.ItemCharaSpecified)
            {
                switch (orderItem.ItemChara)
                {
                    case typeOrderItemItemChara.alternate:
                        position.PositionType = PositionType.Alternative;
                        position.PriceType = PriceType.WithoutTotal;
                        break;
                    case typeOrderItemItemChara.provis:
                        position.PositionType = PositionType.Optional;
                        position.PriceType = PriceType.WithoutTotal;
                        break;
                }
            }

            if (orderItem.ShouldSerializeManufacturerID())
            {
                position.CommerceProperties ??= new CommerceProperties();
                position.CommerceProperties.CatalogueArticleNumber = orderItem.ManufacturerID;
            }
            yield return position;
        }

        /// <summary>
        /// Each RefItems list that is present and non-empty is mapped to its catalogue by name;
        /// absent or empty lists add nothing.
        /// </summary>
        private void ReadPositionCatalogues(Position position, typeOrderItem orderItem)
        {
            if (orderItem.ShouldSerializeRefItems())
            {
                if (orderItem.RefItems.ShouldSerializeCustomer() && orderItem.RefItems.Customer.Any())
                {
                    AddElementsForCatalogue(position, "IDSConnect_CustomerPosNr", orderItem.RefItems.Customer);
                }

                if (orderItem.RefItems.ShouldSerializeCustomerSubNo() && orderItem.RefItems.CustomerSubNo.Any())
                {
                    AddElementsForCatalogue(position, "IDSConnect_CustomerSubPosNr", orderItem.RefItems.CustomerSubNo);
                }

                if (orderItem.RefItems.ShouldSerializeSupplier() && orderItem.RefItems.Supplier.Any())
                {
                    AddElementsForCatalogue(position, "IDSConnect_SupplierPosNr", orderItem.RefItems.Supplier);
                }

                if (orderItem.RefItems.ShouldSerializeSupplierSubNo() && orderItem.RefItems.SupplierSubNo.Any())
                {
                    AddElementsForCatalogue(position, "IDSConnect_SupplierSubPosNr", orderItem.RefItems.SupplierSubNo);
                }
            }
        }

        /// <summary>
        /// Adds one CatalogueReference per value, in list order, each pointing at the catalogue's
        /// Id, so duplicate values produce duplicate references. Single throws if the named
        /// catalogue is missing or occurs more than once.
        /// </summary>
        private void AddElementsForCatalogue(Position position, string catalogueName, System.Collections.Generic.List<string> values)
        {
            var relevantCatalog = _servSpec.ProjectCatalogues.Single(c => c.Name == catalogueName);
            foreach (var value in values)
            {
                position.CatalogueReferences.Add(new CatalogueReference
                {
                    CatalogueReferenceId = relevantCatalog.Id,
                    CatalogueReferenceKey = value
                });
            }
        }
    }
}
