/*
 * Turns one AVA Position into a GAEB XML 3.1 tgItem element. GetItem.Get checks its arguments and
 * fills in default export options when none are given. It then sets the item's fields in a fixed
 * order, each step guarded by GAEBExportOptions flags and by what the position holds. The
 * ElementCacheHelper answers questions that span positions, such as base, alternative, repetition
 * and execution description links. Private helpers fill classification, repetition references,
 * product data, price catalogue ranges and quantity splits on the same item; several of them share
 * its Items list and its Item/ItemElementName choice pair, so the order of calls decides which
 * values end up in the result. An optional plugin is called on the empty item first and on the
 * finished item last, and the IsEmpty extension decides which sub descriptions are exported.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    /// <summary>
    /// Converts a AVA position to a GAEB position
    /// </summary>
    internal static class GetItem
    {
        /// <summary>
        /// Validates the arguments, then builds a fresh tgItem field by field from the position.
        /// itemNumberLevel must be zero or more and selects which part of the item number is
        /// written as RNoPart. servSpec is only passed on to SetRepetitionInfo, and
        /// elementCacheHelper supplies base, alternative, repetition and execution description
        /// lookups across positions.
        /// </summary>
        public static tgItem Get(Position position, int itemNumberLevel, ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null)
                throw new ArgumentNullException(nameof(position));

            if (servSpec == null)
                throw new ArgumentNullException(nameof(servSpec));

            if (elementCacheHelper == null)
                throw new ArgumentNullException(nameof(elementCacheHelper));

            if (itemNumberLevel < 0)
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));

            // Replacing a null with default options means every later options access works on an
            // instance.
            if (gaebExportOptions == null)
                gaebExportOptions = new GAEBExportOptions();

            tgItem returnObject = new tgItem();

            if (exportPlugin != null)
            {
                // Runs on the empty item before any field is set; the matching HandlePositionEnd
                // call at the end sees the finished item, so anything the plugin writes there is
                // what is returned.
                exportPlugin.HandlePositionStart(position, returnObject);
            }

            int itemNumberPartLevelForPosition;
            // Returns the number part for the given level and, through the out parameter, the
            // level whose index belongs to this position; a negative level means there is no index
            // to export.
            var rNoPartString = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out itemNumberPartLevelForPosition);

            if (!string.IsNullOrWhiteSpace(rNoPartString))
            {
                returnObject.RNoPart = rNoPartString;
            }

            // Export the index for the current position level as well
            if (itemNumberPartLevelForPosition >= 0)
            {
                var rNoIndex = ItemNumberIdentifierExtensions.GetItemNumberForLevelOrNull(position, itemNumberPartLevelForPosition);
                if (!string.IsNullOrWhiteSpace(rNoIndex))
                {
                    returnObject.RNoIndex = rNoIndex;
                }
            }

            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }

            // Unknown is handled like a missing status, so COStatus stays unset for it.
            if (position.AddendumStatus.HasValue && position.AddendumStatus != AddendumStatus.Unknown)
            {
                returnObject.COStatus = AddendumStatusConverter.ToGaebCOStatus(position.AddendumStatus.Value);
            }

            if (position.IsMainPosition)
            {
                returnObject.KeyIt = tgYesNo.Yes;
            }

            // Alternative, optional and base positions report the commission decision through
            // Accepted, both for accept and reject. All other positions only carry NotAppl on
            // reject; an accepted plain position writes nothing.
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // GAEB 3.0 stuff for 3.1+: Commission status
                if (position.AlternativeTo.HasValue || position.PositionType == Interfaces.PositionType.Optional || elementCacheHelper.IsBasePosition(position.Id))
                {
                    // Position is alternative, optional or a base position
                    if (position.ComissionStatus == ComissionStatus.Commissioned)
                    {
                        returnObject.Accepted = tgAccepted.AltAccept;
                    }
                    else if (position.ComissionStatus == ComissionStatus.Removed)
                    {
                        returnObject.Accepted = tgAccepted.BasReject;
                    }
                }
                else
                {
                    // Position is none of the above
                    if (position.ComissionStatus == ComissionStatus.Removed)
                    {
                        returnObject.NotAppl = tgYesNo.Yes;
                    }
                }
            }


            // The flag is checked before the description is searched for a bidder comment; a null
            // result leaves BidComm unset.
            if (position.HasBidderCommentInHtmlLongText)
            {
                var bidderComment = GetDescription.GetBidderCommentFromDescriptionOrNull(position);
                if (bidderComment != null)
                {
                    returnObject.BidComm = bidderComment;
                }
            }

            // Positions whose AdditionType is not None get their texts even when
            // IncludeDescription is off.
            if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
            {
                var description = GetDescription.Get(position, gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription { Item1 = description };
                }

                // The text goes into Item1 and the standard reference into Item of the same
                // tgDescription; a reference without text still gets a tgDescription created to
                // hold it.
                var standardDescriptionReference = GetDescription.GetStandardReference(position);
                if (standardDescriptionReference != null)
                {
                    if (returnObject.Description == null)
                    {
                        returnObject.Description = new tgDescription();
                    }
                    returnObject.Description.Item = standardDescriptionReference;
                }
            }

            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.HourIt = tgYesNo.Yes;
            }

            // Export Deduction only if deducted price is available. This is not
            // the case if the GAEB options don't allow for prices
            if (position.DeductionFactor != decimal.Zero && gaebExportOptions.IncludePrices)
            {
                // The factor is scaled by 100 to a percentage, so 0.05 is written as 5.
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            // Written unconditionally; SetRepetitionInfo calls the same GetGaebXmlId on the
            // repeated position to point at it.
            returnObject.ID = position.GetGaebXmlId();

            // Prices - GAEB differentiates between simple entry of prices via total amount and UP + quantity
            if (position.PriceType != Interfaces.PriceType.WithoutTotal &&
                position.QuantityComponents.Any()
                && (position.PriceComponents.Any(curr => curr.Values.Any())
                || position.LabourComponents.Values.Any()))
            {
                // UP and quantity based calculation has entries, export this
                if (gaebExportOptions.IncludePrices)
                {
                    // IT is only written when the price type has a total, the position has
                    // quantity components and at least one price or labour component has values.
                    // Math.Round on a decimal rounds midpoints to even, so 12.345 becomes 12.34
                    // and 12.355 becomes 12.36. ITSpecified must be set as well, otherwise the
                    // serializer leaves IT out.
                    returnObject.IT = Math.Round(position.DeductedPrice, 2);
                    returnObject.ITSpecified = true;
                }
            }

            // Estimated quantity - irrelevant for price caluculations, but should be
            // the same as the deducted total (see fields IT vs. Item1)
            // If it's available, export that
            if (position.EstimatedQuantity.HasValue && gaebExportOptions.GaebxmlV32Options.IncludeEstimatedQuantity)
            {
                // Item1 is a choice field, and Item1ElementName tells the serializer to write it
                // as PredQty.
                returnObject.Item1 = position.EstimatedQuantity.Value;
                returnObject.Item1ElementName = Item1ChoiceType.PredQty;
            }

            // Again, there are two ways to define prices - via 'UP' or via quantity calulation
            if (position.PriceComponents.Any(curr => curr.Values.Any())
                || position.LabourComponents.Values.Any())
            {
                // At least one of the price components has calculation values
                // so make sure an 'UP' element (Unit Price) will be exported
                if (gaebExportOptions.IncludePrices)
                {
                    // Unlike IT, UP does not depend on quantity components or the price type; only
                    // price or labour values and IncludePrices decide.
                    returnObject.UP = position.UnitPrice;
                }
            }

            // If the position has quantity calculations or should include 'Open To Edit'-Information, write those entries
            if (position.QuantityComponents.Any())
            {
                // The quantity is only left out when all three hold: the bidder enters the amount,
                // the bidder flag is exported, and
                // DontIncludeQuantityWhenAmountToBeEnteredByBidder is set. Example: with the first
                // two true and the third false, both the quantity and the tgYes marker below end
                // up in Items.
                if (!position.AmountToBeEnteredByBidder
                    || !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder
                    || !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    // Only export quantity when the position should not contain
                    // "Open to edit" info or the corresponding export options are
                    // disabled
                    returnObject.Items = returnObject.Items ?? new List<object>();
                    // Items collects several element kinds in the order they are added: the
                    // quantity, the tgYes marker and the QtySplit entries from
                    // AddQuantityAssignments.
                    returnObject.Items.Add(position.Quantity);
                }
            }
            if (position.AmountToBeEnteredByBidder
                && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
            {
                // For "Open to edit" positions, need to write an "OpenItems"
                // field
                returnObject.Items = returnObject.Items ?? new List<object>();
                returnObject.Items.Add(tgYes.Yes);
            }

            if (position.Complemented  // Only make position markable when it has complementation information
                && gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation) // Make sure complementation information is actually allowed
            {
                returnObject.MarkupIt = tgYesNo.Yes;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                SetPositionClassification(returnObject, position, gaebExportOptions, elementCacheHelper);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeRepetitionInfo)
            {
                // Runs before the execution description block below, which writes the same Item
                // and ItemElementName pair; when both apply, the RefPerfNo reference replaces the
                // RefRNo one written here.
                SetRepetitionInfo(returnObject, position, servSpec, elementCacheHelper);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityUnit
                || gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
            {
                // A blank unit tag is skipped unless a unit is forced, in which case the
                // single-space value below is written.
                if (!string.IsNullOrWhiteSpace(position.UnitTag))
                {
                    returnObject.QU = position.UnitTag;
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
                {
                    // If enabled in the export options, always include
                    // quantity units - only to be used for position
                    // types Material/Agent and Pictural
                    // GAEB uses the string " " to define "undefined unit tag"
                    returnObject.QU = " ";
                }
            }

            // Handle sub descriptions
            if (position.SubDescriptions.Count > 0)
            {
                // Make sure there's at least one sub description to export
                if (position.SubDescriptions.Any(curr => curr != null && !curr.IsEmpty()))
                {

                    if (gaebExportOptions.GaebxmlV32Options.IncludeSubDescriptionIndicator)
                    {
                        // GAEB needs to know there's at least one sub description for
                        // this position
                        returnObject.SumDescr = tgYes.Yes;
                    }

                    returnObject.SubDescr = new List<tgSubDescr>();
                    // Entries for which IsEmpty is true are skipped, so SubDescr only holds sub
                    // descriptions with an identifier, text, quantity components or a standard
                    // description.
                    foreach (var subDescription in position.SubDescriptions.Where(curr => !curr.IsEmpty()))
                    {
                        // SubDNo takes the identifier as it is, which can be blank, because
                        // IsEmpty keeps entries that only have text or quantities.
                        var gaebSubDescription = new tgSubDescr { SubDNo = subDescription.Identifier };

                        // Quantity
                        if (subDescription.QuantityComponents.Any())
                        {
                            // Qty is only set when the sub description has quantity components;
                            // otherwise it keeps its default.
                            gaebSubDescription.Qty = subDescription.Quantity;
                        }
                        // Unit
                        if (!string.IsNullOrWhiteSpace(subDescription.UnitTag)
                            && gaebExportOptions.IncludeDescription)
                        {
                            // The sub description's unit follows IncludeDescription, not the
                            // quantity unit options used for the position itself.
                            gaebSubDescription.QU = subDescription.UnitTag;
                        }

                        // Amount to be entered by bidder
                        if (subDescription.AmountToBeEnteredByBidder
                            && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
                        {
                            // ItemElementName selects QtyTBD as the element name for the choice
                            // field Item.
                            gaebSubDescription.ItemElementName = ItemChoiceType2.QtyTBD;
                            gaebSubDescription.Item = tgYes.Yes;
                        }

                        // Descriptions
                        if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
                        {
                            // As for the position's own text, the parent position's AdditionType
                            // can force texts out, and a standard reference alone still creates a
                            // tgDescription.
                            var description = GetDescription.Get(subDescription, gaebExportOptions);
                            if (description != null)
                            {
                                gaebSubDescription.Description = new tgDescription { Item1 = description };
                            }
                            // Write standard description
                            var standardDescriptionReference = GetDescription.GetStandardReference(subDescription);
                            if (standardDescriptionReference != null)
                            {
                                if (gaebSubDescription.Description == null)
                                {
                                    gaebSubDescription.Description = new tgDescription();
                                }
                                gaebSubDescription.Description.Item = standardDescriptionReference;
                            }
                        }

                        returnObject.SubDescr.Add(gaebSubDescription);
                    }
                }
            }

            // Price Breakdown / Composition
            if (gaebExportOptions.GaebxmlV32Options.IncludeUpBkdn)
            {
                // Written as Yes or No whenever the option is on, regardless of IncludePrices.
                returnObject.UPBkdn = position.PriceCompositionRequired ? tgYesNo.Yes : tgYesNo.No;
            }

            if (position.PriceCompositionRequired && gaebExportOptions.IncludePrices)
            {
                // Make sure there's at least one calculation value set, otherwise GAEB finds
                // it invalid
                if (position.PriceComponents.Count > 0
                    && position.PriceComponents[0].Values.Any())
                {
                    // The first six price components map by index to UPComp1 to UPComp6;
                    // components past the sixth are not written, and a component without values
                    // leaves its slot unset. Example: three components where only the second has
                    // values give UPComp2 only.
                    returnObject.UPComp1 = position.PriceComponents[0].Price;
                }
                if (position.PriceComponents.Count > 1
                    && position.PriceComponents[1].Values.Any())
                {
                    returnObject.UPComp2 = position.PriceComponents[1].Price;
                }
                if (position.PriceComponents.Count > 2
                    && position.PriceComponents[2].Values.Any())
                {
                    returnObject.UPComp3 = position.PriceComponents[2].Price;
                }
                if (position.PriceComponents.Count > 3
                    && position.PriceComponents[3].Values.Any())
                {
                    returnObject.UPComp4 = position.PriceComponents[3].Price;
                }
                if (position.PriceComponents.Count > 4
                    && position.PriceComponents[4].Values.Any())
                {
                    returnObject.UPComp5 = position.PriceComponents[4].Price;
                }
                if (position.PriceComponents.Count > 5
                    && position.PriceComponents[5].Values.Any())
                {
                    returnObject.UPComp6 = position.PriceComponents[5].Price;
                }
                if (position.LabourComponents.Values.Any())
                {
                    // TimeQu carries the labour total time and, like the UPComp fields, is only
                    // written when composition is required and prices are included.
                    returnObject.TimeQu = position.LabourComponents.TotalTime;
                }
            }

            // Handle individual tax rates
            if (position.UseDifferentTaxRate)
            {
                // TaxRate is scaled by 100, so 0.19 is written as 19; positions without
                // UseDifferentTaxRate leave VAT unset.
                returnObject.VAT = position.TaxRate * 100;
            }

            if (position.QuantityAssignments.Any())
            {
                // Appends QtySplit entries to the same Items list that may already hold the
                // quantity and the tgYes marker.
                AddQuantityAssignments(returnObject, position.QuantityAssignments);
            }

            if (position.IsLumpSum)
            {
                returnObject.LumpSumItem = tgYesNo.Yes;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues && position.CatalogueReferences.Any())
            {
                // Add catalogue reference for this position
                // via a 'CtlgAssign' element
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in position.CatalogueReferences)
                {
                    var catalogueAssignment = new tgCtlgAssign();
                    if (catalogueReference.Catalogue != null)
                    {
                        // Uses the catalogue's GAEB XML id when it has one, otherwise the string
                        // form of its Id; a reference without a catalogue yields an assignment
                        // without CtlgID.
                        catalogueAssignment.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        catalogueAssignment.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(catalogueAssignment);
                }
            }

            // Runs regardless of the export options and returns early when the position has no
            // product data.
            SetProductData(returnObject, position);

            SetPriceCatalogueDataIfRequired(returnObject, position, gaebExportOptions);

            if (gaebExportOptions.IncludeDescription)
            {
                if (position.ExecutionDescriptionReference.HasValue)
                {
                    // The cache resolves the referenced execution description to its GAEB XML id;
                    // a blank result leaves Item unset and keeps any repetition reference written
                    // earlier.
                    string gaebXmlIdReference = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                    if (!string.IsNullOrWhiteSpace(gaebXmlIdReference))
                    {
                        returnObject.Item = new tgRefItem { IDRef = gaebXmlIdReference };
                        returnObject.ItemElementName = ItemChoiceType.RefPerfNo;
                    }
                }
            }

            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionEnd(position, returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Copies the from, to and average unit and wage prices from the position's price catalogue
        /// data. Each field is only set when its source has a value, so a missing bound stays
        /// unset. Nothing is written when there is no data or ExportPositionPriceCatalogueData is
        /// off.
        /// </summary>
        private static void SetPriceCatalogueDataIfRequired(tgItem gaebPosition, Position position, GAEBExportOptions exportOptions)
        {
            if (position?.PriceCatalogueData == null
                ||!exportOptions.GaebxmlV32Options.ExportPositionPriceCatalogueData)
            {
                return;
            }

            var priceCatalogueData = position.PriceCatalogueData;
            if (priceCatalogueData.UnitPriceFrom.HasValue)
            {
                gaebPosition.UPFrom = priceCatalogueData.UnitPriceFrom.Value;
            }
            if (priceCatalogueData.UnitPriceTo.HasValue)
            {
                gaebPosition.UPTo = priceCatalogueData.UnitPriceTo.Value;
            }
            if (priceCatalogueData.UnitPriceAverage.HasValue)
            {
                gaebPosition.UPAvg = priceCatalogueData.UnitPriceAverage.Value;
            }
            if (priceCatalogueData.WagePriceFrom.HasValue)
            {
                gaebPosition.UPWgFrom = priceCatalogueData.WagePriceFrom.Value;
            }
            if (priceCatalogueData.WagePriceTo.HasValue)
            {
                gaebPosition.UPWgTo = priceCatalogueData.WagePriceTo.Value;
            }
            if (priceCatalogueData.WagePriceAverage.HasValue)
            {
                gaebPosition.UPWgAvg = priceCatalogueData.WagePriceAverage.Value;
            }
        }

        /// <summary>
        /// Creates a tgProduct whenever ProductData exists, even if vendor, texts and articles are
        /// all empty; the vendor address, the additional text and the articles are each only added
        /// when present.
        /// </summary>
        private static void SetProductData(tgItem gaebPosition, Position position)
        {
            if (position.ProductData == null)
            {
                return;
            }
            gaebPosition.Product = new tgProduct();
            var address = GetAddress.Get(position.ProductData.Vendor);
            if (address != null)
            {
                gaebPosition.Product.Address = address;
            }
            if (!string.IsNullOrWhiteSpace(position.ProductData.ShortText)
                || !string.IsNullOrWhiteSpace(position.ProductData.HtmlLongText))
            {
                // One AddText entry is written when either the short or the HTML long text is
                // non-blank.
                var addText = GetDescription.GetAddText(position.ProductData);
                gaebPosition.Product.AddText = new List<tgAddText> { addText };
            }
            if (position.ProductData.Articles.Any())
            {
                gaebPosition.Product.Article = new List<tgArticle>();
                foreach (var originArticle in position.ProductData.Articles)
                {
                    var targetArticle = new tgArticle();
                    // Qty is copied for every article, while unit, brand, article number,
                    // additional text and outline are only set when non-blank; the article's Name
                    // goes into Brand.
                    targetArticle.Qty = originArticle.Quantity;
                    if (!string.IsNullOrWhiteSpace(originArticle.UnitTag))
                    {
                        targetArticle.QU = originArticle.UnitTag;
                    }
                    if (!string.IsNullOrWhiteSpace(originArticle.Name))
                    {
                        targetArticle.Brand = originArticle.Name;
                    }
                    if (!string.IsNullOrWhiteSpace(originArticle.ArticleNumber))
                    {
                        targetArticle.ArtNo = originArticle.ArticleNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(originArticle.ShortText)
                        || !string.IsNullOrWhiteSpace(originArticle.HtmlLongText))
                    {
                        var addText = GetDescription.GetAddText(originArticle);
                        targetArticle.AddText = new List<tgAddText> { addText };
                    }
                    if (!string.IsNullOrWhiteSpace(originArticle.Description))
                    {
                        targetArticle.ArtOutline = GetDescription.GetMLText(originArticle.Description);
                    }
                    gaebPosition.Product.Article.Add(targetArticle);
                }
            }
        }

        /// <summary>
        /// Extension used to filter sub descriptions before export. A sub description counts as
        /// empty only when its identifier, long text and short text are all blank, it has no
        /// quantity components and it has no standardized description, so an entry with just an
        /// identifier is kept.
        /// </summary>
        public static bool IsEmpty(this SubDescription input)
        {
            return string.IsNullOrWhiteSpace(input.Identifier)
                && string.IsNullOrWhiteSpace(input.LongText)
                && string.IsNullOrWhiteSpace(input.ShortText)
                && !input.QuantityComponents.Any()
                && input.StandardizedDescription == null;
        }

        /// <summary>
        /// Creates Items only when it is null, so entries added earlier in Get, such as the
        /// quantity, stay in front of the QtySplit entries; each assignment is converted by
        /// GetQtySplit.Get.
        /// </summary>
        private static void AddQuantityAssignments(tgItem gaebPosition, IEnumerable<QuantityAssignment> quantityAssignments)
        {
            gaebPosition.Items = gaebPosition.Items ?? new List<object>();
            foreach (var quantityAssignment in quantityAssignments)
            {
                var gaebQtySplit = GetQtySplit.Get(quantityAssignment);
                gaebPosition.Items.Add(gaebQtySplit);
            }
        }

        /// <summary>
        /// A position with RepetitionTo set gets RefDescr Rep and a RefRNo reference to the GAEB
        /// XML id of the position it repeats, and a position the cache reports as base for a
        /// repetition gets RefDescr Ref. Nothing is written when the position has no parent
        /// container. Nothing is written either when RepetitionTo points to an id the cache cannot
        /// find, because the else branch is then not reached.
        /// </summary>
        private static void SetRepetitionInfo(tgItem returnObject, Position input, ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper)
        {
            var parentContainer = elementCacheHelper.GetParentContainerForPosition(input.Id);
            if (parentContainer == null)
            {
                return;
            }
            if (input.RepetitionTo.HasValue)
            {
                var basePosition = elementCacheHelper.GetPositionById(input.RepetitionTo.Value);
                if (basePosition != null)
                {
                    var gaebXmlRef = basePosition.GetGaebXmlId();
                    returnObject.RefDescr = tgItemRefDescr.Rep;
                    returnObject.Item = new tgRefItem { IDRef = gaebXmlRef };
                    returnObject.ItemElementName = ItemChoiceType.RefRNo;
                    return;
                }
            }
            else if (elementCacheHelper.PositionIsBaseForRepetition(input.Id))
            {
                returnObject.RefDescr = tgItemRefDescr.Ref;
            }
        }

        /// <summary>
        /// Optional positions get Provis WithTotal only for PriceType.WithTotal and WithoutTotal
        /// for any other price type; the alternative group numbers are then handled for every
        /// position.
        /// </summary>
        private static void SetPositionClassification(tgItem returnObject, Position input, GAEBExportOptions gaebExportOptions, ElementCacheHelper elementCacheHelper)
        {
            // Provisional Positions
            if (input.PositionType == Interfaces.PositionType.Optional)
            {
                if (input.PriceType == Interfaces.PriceType.WithTotal)
                {
                    returnObject.Provis = tgProvis.WithTotal;
                }
                else
                {
                    // Don't include TOTAL value for provisional positions
                    // UP value needs to exist
                    returnObject.Provis = tgProvis.WithoutTotal;
                }
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);

        }

        /// <summary>
        /// Fills ALNGroupNo and ALNSerNo, choosing one of four cases in this order: alternative,
        /// optional, base position or any other position.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {            
            if (input.AlternativeTo.HasValue)
            {
                // Alternative Positions
                // Do not include these for 3.0!! This needs to be a hierachical
                // element inside of a Alternative Position group, which
                // can't be exported in 3.0
                var baseIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier.HasValue)
                {
                    returnObject.ALNSerNo = string.Format("{0:0}", input.AlternativeIdentifier);
                    returnObject.ALNGroupNo = string.Format("{0:0}", baseIndex);
                }
            }
            else
            {
                // Basic and Optional Positions
                if (input.PositionType == Interfaces.PositionType.Optional)
                {
                    // Optional positions without stored identifiers get serial number 1 in group
                    // 0.
                    returnObject.ALNSerNo = input.AlternativeIdentifier.HasValue
                        ? string.Format("{0}", input.AlternativeIdentifier) : "1";
                    returnObject.ALNGroupNo = input.AlternativeGroupIdentifier.HasValue
                        ? string.Format("{0}", input.AlternativeGroupIdentifier) : "0";
                }
                // This position is not part of an alternative group
                else if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    // Only export the index for the position this is describing
                    var baseIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    // A base position takes serial number 0 and, as group number, the index
                    // returned by the same lookup that alternatives make with their AlternativeTo
                    // value.
                    returnObject.ALNGroupNo = string.Format("{0:0}", baseIndex);
                    returnObject.ALNSerNo = "0";
                }
                else
                {
                    // Any other position only gets the numbers it stores, and a missing identifier
                    // leaves its field unset.
                    if (input.AlternativeIdentifier.HasValue)
                    {
                        returnObject.ALNSerNo = string.Format("{0}", input.AlternativeIdentifier);
                    }
                    if (input.AlternativeGroupIdentifier.HasValue)
                    {
                        returnObject.ALNGroupNo = string.Format("{0}", input.AlternativeGroupIdentifier);
                    }
                }
            }
        }
    }
}
