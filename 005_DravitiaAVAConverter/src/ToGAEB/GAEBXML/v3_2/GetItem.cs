/*
 * Converts one service-specification Position into a GAEB XML 3.2 tgItem. Get checks its
 * arguments, replaces missing options with defaults, calls the plugin start hook, then fills the
 * item's fields step by step from the position, the export options and lookups through
 * ElementCacheHelper (parent containers, base and repetition positions, positions by id,
 * execution-description references, QTO rows). It hands the grouped work to private helpers for
 * classification, repetition, quantity assignments, product data, hold-out data and
 * price-catalogue data, then calls the plugin end hook. Step order matters because several steps
 * write the same fields: the shared Items list is built by appending the quantity, inserting the
 * bidder flag in front of it and then appending quantity splits. The Item choice can be set by the
 * repetition step and again by the execution-description step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    /// <summary>
    /// Holds the Get entry point, its private helpers and the IsEmpty extension for SubDescription
    /// that Get uses to filter sub-descriptions.
    /// </summary>
    internal static class GetItem
    {
        /// <summary>
        /// Returns a new tgItem for one position. Null position, servSpec or elementCacheHelper and
        /// a negative itemNumberLevel throw; a null gaebExportOptions falls back to a
        /// default-constructed options object. The optional exportPlugin is called once before any
        /// field is set and once after all are set.
        /// </summary>
        public static tgItem Get(
            Position position,
            int itemNumberLevel,
            ServiceSpecification servSpec,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (position == null) { throw new ArgumentNullException(nameof(position)); }
            if (servSpec == null) { throw new ArgumentNullException(nameof(servSpec)); }
            if (elementCacheHelper == null) { throw new ArgumentNullException(nameof(elementCacheHelper)); }
            // A negative level is rejected here, before it reaches ToGaebXmlRNoPartOrNull.
            if (itemNumberLevel < 0) { throw new ArgumentOutOfRangeException(nameof(itemNumberLevel)); }
            // Replacing a null options object here lets every later step read gaebExportOptions
            // without its own null check.
            if (gaebExportOptions == null) { gaebExportOptions = new GAEBExportOptions(); }
            var returnObject = new tgItem();

            // The start hook receives the item while it is still empty, so anything it sets can be
            // overwritten by the steps below.
            exportPlugin?.HandlePositionStart(position, returnObject);

            // The number part for this level becomes RNoPart, and the out value gives the level
            // whose full item number becomes RNoIndex. A negative newItemLevel skips RNoIndex, and
            // blank results leave either field unset.
            var positionNumber = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var newItemLevel);
            if (!string.IsNullOrWhiteSpace(positionNumber)) { returnObject.RNoPart = positionNumber; }
            if (newItemLevel >= 0)
            {
                var fullIdentifier = position.GetItemNumberForLevelOrNull(newItemLevel);
                if (!string.IsNullOrWhiteSpace(fullIdentifier))
                {
                    returnObject.RNoIndex = fullIdentifier;
                }
            }

            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }

            // Both a null status and Unknown leave COStatus unset; every other value is mapped by
            // ToGaebCOStatus.
            if (position.AddendumStatus.HasValue && position.AddendumStatus != AddendumStatus.Unknown)
            {
                returnObject.COStatus = position.AddendumStatus.Value.ToGaebCOStatus();
            }

            if (position.IsMainPosition)
            {
                returnObject.KeyIt = tgYesNo.Yes;
            }

            // Alternatives, members of an alternative group and base positions report acceptance:
            // Commissioned becomes AltAccept, Removed becomes BasReject, and any other status
            // writes nothing. For every other position only Removed is recorded, as NotAppl.
            // Nothing is written unless IncludeCommissionStatus is on.
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // Execution positions that are alternate or part of an alternate group, as well as base positions provide the information
                // whether they were commissioned or not
                if (position.AlternativeTo.HasValue || position.PositionType == PositionType.Alternative || elementCacheHelper.IsBasePosition(position.Id))
                {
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
                    // All other positions need tracking if they're not valid for comission
                    if (position.ComissionStatus == ComissionStatus.Removed)
                    {
                        returnObject.NotAppl = tgYesNo.Yes;
                    }
                }
            }

            // BidComm is set only when the position reports a bidder comment in its HTML long text
            // and extracting it returns something.
            if (position.HasBidderCommentInHtmlLongText)
            {
                var bidderComment = position.GetBidderCommentFromDescriptionOrNull();
                if (bidderComment != null)
                {
                    returnObject.BidComm = bidderComment;
                }
            }

            // Additions, meaning any AdditionType other than None, get their description even when
            // IncludeDescription is off. In that case the text, the standard reference and the ID
            // depend only on what the position yields.
            if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
            {
                var description = position.Get(gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription
                    {
                        Item1 = description
                    };
                }
                // The standardized reference goes into Description.Item beside the text in Item1.
                // If no text was produced, an empty tgDescription is created to carry it.
                if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                {
                    var standardReference = position.GetStandardReference();
                    if (standardReference != null)
                    {
                        returnObject.Description = returnObject.Description ?? new tgDescription();
                        returnObject.Description.Item = standardReference;
                    }
                }
                // DescriptionId needs either IncludeDescription or produced text. Example: an
                // addition with IncludeDescription off and a null text gets no ID, even if it has
                // a standard reference.
                if (!string.IsNullOrWhiteSpace(position.DescriptionId) && (gaebExportOptions.IncludeDescription || description != null))
                {
                    returnObject.Description = returnObject.Description ?? new tgDescription();
                    returnObject.Description.ID = position.DescriptionId;
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceType)
            {
                if (position.ServiceType == ServiceType.HourlyPaidWork)
                {
                    returnObject.HourIt = tgYesNo.Yes;
                }
            }

            // Notes that this position was not offered
            if (position.NotOffered && gaebExportOptions.GaebxmlV32Options.IncludeNotOfferedStatus)
            {
                returnObject.NotOffered = tgYes.Yes;
            }

            // DeductionFactor is stored as a fraction and written as a percentage, so 0.05 becomes
            // DiscountPcnt 5. A zero factor, or prices being excluded, writes nothing.
            if (position.DeductionFactor != decimal.Zero && gaebExportOptions.IncludePrices)
            {
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            // Every item gets an ID, whatever the options are.
            returnObject.ID = position.GetGaebXmlId();

            // The total IT needs all of the following: a price type other than WithoutTotal, at
            // least one quantity component, some price or labour value, and IncludePrices.
            // DeductedPrice is rounded to two places with decimal Math.Round's default to-even
            // rule, so 10.125 becomes 10.12. ITSpecified must be set, because XmlSerializer writes
            // IT only when its Specified flag is true.
            if (position.PriceType != PriceType.WithoutTotal && position.QuantityComponents.Any())
            {
                if (position.PriceComponents.Any(curr => curr.Values.Any()) || position.LabourComponents.Values.Any())
                {
                    if (gaebExportOptions.IncludePrices)
                    {
                        returnObject.IT = Math.Round(position.DeductedPrice, 2);
                        returnObject.ITSpecified = true;
                    }
                }
            }

            // Unlike IT, the unit price needs neither quantity components nor a particular price
            // type, only some price or labour value and IncludePrices.
            if (position.PriceComponents.Any(curr => curr.Values.Any()) || position.LabourComponents.Values.Any())
            {
                if (gaebExportOptions.IncludePrices)
                {
                    returnObject.UP = position.UnitPrice;
                }
            }

            // The quantity is left out only when all three hold: the bidder is to enter the
            // amount, IncludeAmountToBeEnteredByBidder is on, and
            // DontIncludeQuantityWhenAmountToBeEnteredByBidder is on. Otherwise it is appended to
            // the Items choice list.
            if (position.QuantityComponents.Any())
            {
                if (!position.AmountToBeEnteredByBidder || !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder || !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    if (returnObject.Items == null) returnObject.Items = new List<object>();
                    returnObject.Items.Add(position.Quantity);
                }
            }

            // The estimated quantity goes into the Item1 choice, and Item1ElementName tells the
            // serializer to emit it as PredQty.
            if (position.EstimatedQuantity.HasValue && gaebExportOptions.GaebxmlV32Options.IncludeEstimatedQuantity)
            {
                returnObject.Item1 = position.EstimatedQuantity.Value;
                returnObject.Item1ElementName = Item1ChoiceType.PredQty;
            }

            // The quantity determination repeats the total quantity and adds one QDetermItem per
            // QTO row. The rows come from X31RowSerializer for each quantity component, keyed by
            // the position's item-number string.
            if (gaebExportOptions.GaebxmlV32Options.ExportQtyDeterm && position.QuantityComponents.Any())
            {
                returnObject.QtyDeterm = new tgQtyDeterm
                {
                    Qty = position.Quantity
                };
                foreach (var quantityComponent in position.QuantityComponents)
                {
                    var qtoRows = elementCacheHelper.X31RowSerializer.GetQtoRowsForCalculation(quantityComponent, position.ItemNumber.StringRepresentation);
                    // The catalogue assignments are built once per component, and that same list
                    // is attached to every row item of the component. CtlgID falls back to the
                    // catalogue Id when GaebXmlId is null, and stays null when no catalogue is
                    // set.
                    var gaebAssigns = gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues && quantityComponent.CatalogueReferences.Any()
                        ? quantityComponent.CatalogueReferences.Select(cat => new tgCtlgAssign()
                        {
                            CtlgID = cat.Catalogue?.GaebXmlId ?? cat.Catalogue?.Id.ToString(),
                            CtlgCode = cat.CatalogueReferenceKey
                        }).ToList()
                        : null;
                    foreach (var qtoRow in qtoRows)
                    {
                        var newQDetermItem = new tgQDetermItem
                        {
                            QTakeoff = new tgQDetermItemQTakeoff
                            {
                                Row = qtoRow
                            }
                        };
                        if (gaebAssigns != null)
                        {
                            newQDetermItem.CtlgAssign = gaebAssigns;
                        }
                        returnObject.QtyDeterm.QDetermItem.Add(newQDetermItem);
                    }
                }
            }

            // This runs after the quantity step so that inserting at index 0 places the
            // bidder-entry flag ahead of any quantity already in Items.
            if (position.AmountToBeEnteredByBidder && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
            {
                if (returnObject.Items == null) returnObject.Items = new List<object>();
                returnObject.Items.Insert(0, tgYes.Yes);
            }

            if (position.Complemented && gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                returnObject.MarkupIt = tgYesNo.Yes;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                SetPositionClassification(returnObject, position, gaebExportOptions, elementCacheHelper);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeRepetitionInfo)
            {
                SetRepetitionInfo(returnObject, position, servSpec, elementCacheHelper);
            }

            // ForceRequireQuantityUnit writes a single space when there is no unit tag, so a QU
            // value is still present. With only IncludeQuantityUnit on, a blank tag leaves QU
            // unset.
            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityUnit || gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
            {
                if (!string.IsNullOrWhiteSpace(position.UnitTag))
                {
                    returnObject.QU = position.UnitTag;
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
                {
                    returnObject.QU = " ";
                }
            }

            // Sub-descriptions are exported only if at least one is non-null and not empty under
            // IsEmpty, and the empty ones are skipped in the loop. SumDescr only marks that such
            // sub-descriptions exist and is written only when its option is on.
            if (position.SubDescriptions.Count > 0)
            {
                if (position.SubDescriptions.Any(curr => curr != null && !curr.IsEmpty()))
                {
                    if (gaebExportOptions.GaebxmlV32Options.IncludeSubDescriptionIndicator)
                    {
                        returnObject.SumDescr = tgYes.Yes;
                    }

                    returnObject.SubDescr = new List<tgSubDescr>();
                    foreach (var subDescr in position.SubDescriptions.Where(curr => !curr.IsEmpty()))
                    {
                        var newSubDescription = new tgSubDescr
                        {
                            SubDNo = subDescr.Identifier
                        };
                        if (subDescr.QuantityComponents.Any())
                        {
                            newSubDescription.Qty = subDescr.Quantity;
                        }
                        // A sub-description's unit is tied to IncludeDescription, whereas the
                        // position's own QU depends on the quantity-unit options.
                        if (!string.IsNullOrWhiteSpace(subDescr.UnitTag) && gaebExportOptions.IncludeDescription)
                        {
                            newSubDescription.QU = subDescr.UnitTag;
                        }
                        if (subDescr.AmountToBeEnteredByBidder && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
                        {
                            newSubDescription.QtyTBD = tgYes.Yes;
                        }
                        // The description rules match the position's own block, and they are gated
                        // by the parent position's AdditionType, not by a property of the
                        // sub-description.
                        if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
                        {
                            var newSubDescrDescription = subDescr.Get(gaebExportOptions);
                            if (newSubDescrDescription != null)
                            {
                                newSubDescription.Description = new tgDescription
                                {
                                    Item1 = newSubDescrDescription
                                };
                            }
                            if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                            {
                                var standardReference = subDescr.GetStandardReference();
                                if (standardReference != null)
                                {
                                    newSubDescription.Description = newSubDescription.Description ?? new tgDescription();
                                    newSubDescription.Description.Item = standardReference;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(subDescr.DescriptionId) && (gaebExportOptions.IncludeDescription || newSubDescrDescription != null))
                            {
                                newSubDescription.Description = newSubDescription.Description ?? new tgDescription();
                                newSubDescription.Description.ID = subDescr.DescriptionId;
                            }
                        }
                        returnObject.SubDescr.Add(newSubDescription);
                    }
                }
            }

            // A2 - 3.2 Addition: Should price composition be included?
            if (gaebExportOptions.GaebxmlV32Options.IncludeUpBkdn)
            {
                // UPBkdn is always written as Yes or No when its option is on, so No is emitted
                // explicitly rather than left out.
                returnObject.UPBkdn = position.PriceCompositionRequired ? tgYesNo.Yes : tgYesNo.No;
            }

            // The first six price components map to UPComp1 through UPComp6 by index, and a
            // component is written only when it has values. Any components beyond the sixth are
            // not exported. TimeQu takes the labour total time when labour values exist.
            if (position.PriceCompositionRequired && gaebExportOptions.IncludePrices)
            {
                if (position.PriceComponents.Count > 0 && position.PriceComponents[0].Values.Any())
                {
                    returnObject.UPComp1 = position.PriceComponents[0].Price;
                }

                if (position.PriceComponents.Count > 1 && position.PriceComponents[1].Values.Any())
                {
                    returnObject.UPComp2 = position.PriceComponents[1].Price;
                }

                if (position.PriceComponents.Count > 2 && position.PriceComponents[2].Values.Any())
                {
                    returnObject.UPComp3 = position.PriceComponents[2].Price;
                }

                if (position.PriceComponents.Count > 3 && position.PriceComponents[3].Values.Any())
                {
                    returnObject.UPComp4 = position.PriceComponents[3].Price;
                }

                if (position.PriceComponents.Count > 4 && position.PriceComponents[4].Values.Any())
                {
                    returnObject.UPComp5 = position.PriceComponents[4].Price;
                }

                if (position.PriceComponents.Count > 5 && position.PriceComponents[5].Values.Any())
                {
                    returnObject.UPComp6 = position.PriceComponents[5].Price;
                }

                if (position.LabourComponents.Values.Any())
                {
                    returnObject.TimeQu = position.LabourComponents.TotalTime;
                }
            }

            // I.e) Force a different tax rate
            if (position.UseDifferentTaxRate)
            {
                // TaxRate is a fraction written as a percentage, so 0.07 becomes VAT 7. The rate
                // is written only when the position asks for a different tax rate.
                returnObject.VAT = position.TaxRate * 100;
            }

            // I.f) Mengenzuordnung
            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityAssignments && position.QuantityAssignments.Any())
            {
                // The quantity splits are appended after the quantity and the bidder flag, so they
                // come last in Items.
                AddQuantityAssignments(returnObject, position.QuantityAssignments);
            }

            // K.h) LeistungsPositionspauschale (12.3)
            if (gaebExportOptions.GaebxmlV32Options.IncludePositionLumpSumIndicator && position.IsLumpSum)
            {
                returnObject.LumpSumItem = tgYesNo.Yes;
            }

            // Each catalogue reference becomes one tgCtlgAssign. CtlgID falls back to the
            // catalogue Id when GaebXmlId is null, and a blank reference key leaves CtlgCode
            // unset.
            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues && position.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catRef in position.CatalogueReferences)
                {
                    var newCatRef = new tgCtlgAssign();
                    if (catRef.Catalogue != null)
                    {
                        newCatRef.CtlgID = catRef.Catalogue.GaebXmlId ?? catRef.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catRef.CatalogueReferenceKey))
                    {
                        newCatRef.CtlgCode = catRef.CatalogueReferenceKey;
                    }

                    returnObject.CtlgAssign.Add(newCatRef);
                }
            }

            // These helpers run on every call and decide on their own whether they have data to
            // write. Product and hold-out data are not gated by any export option.
            SetProductData(returnObject, position);
            SetHoldOutData(returnObject, position, elementCacheHelper);
            SetPriceCatalogueDataIfRequired(returnObject, position, gaebExportOptions);

            // Execution Description reference. Not necessarily serialized, for example when there's no long text we want to include
            if (gaebExportOptions.IncludeDescription)
            {
                if(position.ExecutionDescriptionReference.HasValue)
                {
                    var idRef = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                    if (!string.IsNullOrWhiteSpace(idRef))
                    {
                        returnObject.Item = new tgRefItem { IDRef = idRef };
                        returnObject.ItemElementName = ItemChoiceType.RefPerfNo;
                    }
                }
            }

            // The end hook sees the finished item just before it is returned, so changes made here
            // are final.
            exportPlugin?.HandlePositionEnd(position, returnObject);

            return returnObject;
        }

        /// <summary>
        /// Copies the hold-out (usage) properties onto the item; with no properties it does
        /// nothing. Any HoldOutType other than Unknown, Extension or Rent maps to BaseUseItem, and
        /// UseDur is copied whenever the properties exist.
        /// </summary>
        private static void SetHoldOutData(tgItem gaebPosition, Position position, ElementCacheHelper elementCacheHelper)
        {
            if (position.HoldOutProperties == null)
            {
                return;
            }

            if (position.HoldOutProperties.HoldOutType != HoldOutType.Unknown)
            {
                gaebPosition.HoldOutType = position.HoldOutProperties.HoldOutType == HoldOutType.Base ? tgHoldOutType.BaseUseItem
                    : position.HoldOutProperties.HoldOutType == HoldOutType.Extension ? tgHoldOutType.ExtUseItem
                    : position.HoldOutProperties.HoldOutType == HoldOutType.Rent ? tgHoldOutType.RentUseItem
                    : tgHoldOutType.BaseUseItem;
            }

            gaebPosition.UseDur = position.HoldOutProperties.HoldOutDuration;
            // Minutes, hours, weeks and months map directly; any other known unit falls through to
            // day.
            if (position.HoldOutProperties.HoldOutDurationUnit != HoldOutDurationUnit.Unknown)
            {
                gaebPosition.UseDurLblTime = position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Minutes ? tgUseDurLblTime.minute
                    : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Hours ? tgUseDurLblTime.hour
                    : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Weeks ? tgUseDurLblTime.week
                    : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Months ? tgUseDurLblTime.month
                    : tgUseDurLblTime.day;
            }

            // Each base reference is resolved through the cache and written as its GAEB XML ID.
            // Ids that do not resolve are skipped, so RefBaseItem can end up as an empty list.
            if (position.HoldOutProperties.BasePositionReferences.Any())
            {
                gaebPosition.RefBaseItem = new List<tgRefItem>();
                foreach (var basePositionReference in position.HoldOutProperties.BasePositionReferences)
                {
                    var basePosition = elementCacheHelper.GetPositionById(basePositionReference);
                    if (basePosition != null)
                    {
                        gaebPosition.RefBaseItem.Add(new tgRefItem
                        {
                            IDRef = basePosition.GetGaebXmlId()
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the price-catalogue ranges (unit price and wage price, each as from, to and
        /// average). It does nothing without data or when ExportPositionPriceCatalogueData is off,
        /// and each of the six values is written only when it has a value.
        /// </summary>
        private static void SetPriceCatalogueDataIfRequired(tgItem gaebPosition, Position position, GAEBExportOptions exportOptions)
        {
            if (position?.PriceCatalogueData == null || !exportOptions.GaebxmlV32Options.ExportPositionPriceCatalogueData)
            {
                return;
            }

            var input = position.PriceCatalogueData;
            if (input.UnitPriceFrom.HasValue)
            {
                gaebPosition.UPFrom = input.UnitPriceFrom.Value;
            }
            if (input.UnitPriceTo.HasValue)
            {
                gaebPosition.UPTo = input.UnitPriceTo.Value;
            }
            if (input.UnitPriceAverage.HasValue)
            {
                gaebPosition.UPAvg = input.UnitPriceAverage.Value;
            }
            if (input.WagePriceFrom.HasValue)
            {
                gaebPosition.UPWgFrom = input.WagePriceFrom.Value;
            }
            if (input.WagePriceTo.HasValue)
            {
                gaebPosition.UPWgTo = input.WagePriceTo.Value;
            }
            if (input.WagePriceAverage.HasValue)
            {
                gaebPosition.UPWgAvg = input.WagePriceAverage.Value;
            }
        }

        /// <summary>
        /// Creates a Product element whenever ProductData exists, even if no vendor, text or
        /// article is then added.
        /// </summary>
        private static void SetProductData(tgItem gaebPosition, Position position)
        {
            if (position.ProductData == null) return;

            gaebPosition.Product = new tgProduct();

            var vendor = position.ProductData.Vendor.Get();
            if (vendor != null)
            {
                gaebPosition.Product.Address = vendor;
            }

            // One AddText entry is built from the product's short and long text when either one is
            // non-blank.
            if (!string.IsNullOrWhiteSpace(position.ProductData.ShortText) || !string.IsNullOrWhiteSpace(position.ProductData.HtmlLongText))
            {
                var productAddText = position.ProductData.GetAddText();
                gaebPosition.Product.AddText = new List<tgAddText> { productAddText };
            }

            // Each article always carries its quantity. Unit, name (as Brand), article number,
            // added text and outline are set only when non-blank, and the description is converted
            // through GetMLText.
            if (position.ProductData.Articles.Any())
            {
                gaebPosition.Product.Article = new List<tgArticle>();
                foreach (var productDataArticle in position.ProductData.Articles)
                {
                    var newArticle = new tgArticle();
                    newArticle.Qty = productDataArticle.Quantity;

                    if (!string.IsNullOrWhiteSpace(productDataArticle.UnitTag))
                    {
                        newArticle.QU = productDataArticle.UnitTag;
                    }
                    if (!string.IsNullOrWhiteSpace(productDataArticle.Name))
                    {
                        newArticle.Brand = productDataArticle.Name;
                    }
                    if (!string.IsNullOrWhiteSpace(productDataArticle.ArticleNumber))
                    {
                        newArticle.ArtNo = productDataArticle.ArticleNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(productDataArticle.ShortText) || !string.IsNullOrWhiteSpace(productDataArticle.HtmlLongText))
                    {
                        var articleAddText = productDataArticle.GetAddText();
                        newArticle.AddText = new List<tgAddText> { articleAddText };
                    }
                    if (!string.IsNullOrWhiteSpace(productDataArticle.Description))
                    {
                        newArticle.ArtOutline = productDataArticle.Description.GetMLText();
                    }

                    gaebPosition.Product.Article.Add(newArticle);
                }
            }
        }

        /// <summary>
        /// True only when the identifier, long text and short text are all blank, there are no
        /// quantity components and no standardized description. Get uses this to decide whether any
        /// sub-description is exported and to skip empty ones.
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
        /// Converts each quantity assignment through GetQtySplit.Get and appends the results to
        /// Items in input order, creating the list if it does not exist yet.
        /// </summary>
        private static void AddQuantityAssignments(tgItem gaebPosition, IEnumerable<QuantityAssignment> quantityAssignments)
        {
            if (gaebPosition.Items == null) gaebPosition.Items = new List<object>();
            foreach (var assignment in quantityAssignments)
            {
                var splitVolume = GetQtySplit.Get(assignment);
                gaebPosition.Items.Add(splitVolume);
            }
        }

        /// <summary>
        /// Marks repetition links. A position with RepetitionTo gets RefDescr Rep and a RefRNo
        /// reference to the target's GAEB XML ID, and nothing is written if the target does not
        /// resolve. A position that other positions repeat gets RefDescr Ref. Nothing is written
        /// when no parent container is found for the position.
        /// </summary>
        private static void SetRepetitionInfo(tgItem returnObject, Position input, ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper)
        {
            var parentContainer = elementCacheHelper.GetParentContainerForPosition(input.Id);
            if (parentContainer == null) { return; }

            if (input.RepetitionTo.HasValue)
            {
                var repetitionToPosition = elementCacheHelper.GetPositionById(input.RepetitionTo.Value);
                if (repetitionToPosition != null)
                {
                    var repetitionToId = repetitionToPosition.GetGaebXmlId();
                    returnObject.RefDescr = tgRefDescr.Rep;
                    returnObject.Item = new tgRefItem()
                    {
                        IDRef = repetitionToId
                    };
                    returnObject.ItemElementName = ItemChoiceType.RefRNo;
                }
            }
            else
            {
                if (elementCacheHelper.PositionIsBaseForRepetition(input.Id))
                {
                    returnObject.RefDescr = tgRefDescr.Ref;
                }
            }
        }

        /// <summary>
        /// For optional positions, only PriceType.WithTotal gives Provis WithTotal, and every other
        /// price type gives WithoutTotal. Alternative-group numbers are then set for every
        /// position, optional or not.
        /// </summary>
        private static void SetPositionClassification(tgItem returnObject, Position input, GAEBExportOptions gaebExportOptions, ElementCacheHelper elementCacheHelper)
        {
            if (input.PositionType == PositionType.Optional)
            {
                if (input.PriceType == PriceType.WithTotal)
                {
                    returnObject.Provis = tgProvis.WithTotal;
                }
                else
                {
                    returnObject.Provis = tgProvis.WithoutTotal;
                }
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);
        }

        /// <summary>
        /// Fills ALNGroupNo and ALNSerNo. Positions with AlternativeTo use the group index of their
        /// base position from the cache, defaulting to 1, but both fields are written only when
        /// AlternativeIdentifier is set. The :0 format writes the numbers without decimal places.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo.HasValue)
            {
                var basePositionIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier.HasValue)
                {
                    returnObject.ALNSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNGroupNo = $"{basePositionIndex:0}";
                }
            }
            else
            {
                if (input.PositionType == PositionType.Alternative)
                {
                    // Alternative positions without an AlternativeTo link default to serial "1"
                    // and group "0" when their identifiers are missing.
                    returnObject.ALNSerNo = input.AlternativeIdentifier.HasValue ? $"{input.AlternativeIdentifier}" : "1";
                    returnObject.ALNGroupNo = input.AlternativeGroupIdentifier.HasValue ? $"{input.AlternativeGroupIdentifier}" : "0";
                }
                else
                {
                    // A base position gets serial "0" and its own group index from the cache. If
                    // the cache returns no index, the interpolated group string is empty.
                    if (elementCacheHelper.IsBasePosition(input.Id))
                    {
                        var basePositionIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                        returnObject.ALNGroupNo = $"{basePositionIndex:0}";
                        returnObject.ALNSerNo = "0";
                    }
                    else
                    {
                        // Any other position copies whichever identifiers it has, unformatted, and
                        // leaves the rest unset.
                        if (input.AlternativeIdentifier.HasValue)
                        {
                            returnObject.ALNSerNo = $"{input.AlternativeIdentifier}";
                        }
                        if (input.AlternativeGroupIdentifier.HasValue)
                        {
                            returnObject.ALNGroupNo = $"{input.AlternativeGroupIdentifier}";
                        }
                    }
                }
            }
        }
    }
}
