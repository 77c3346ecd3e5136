/*
 * Converts one service-specification Position into a GAEB XML 3.3 item (tgItem). It copies
 * numbering, addendum, commission, description, price, quantity, classification, repetition,
 * catalogue, product, hold-out and price-catalogue data, and most parts are switched on or off by
 * GAEBExportOptions flags. Get is the entry point, and each private helper fills one slice of the
 * same tgItem passed in to it. ElementCacheHelper answers every question that involves other
 * positions: base and alternative relations, parent containers, lookups by id, takeoff rows and
 * execution-description ids. It must therefore already describe the whole specification before Get
 * runs. An optional plugin sees the item once before any field is set and once after all fields
 * are set.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Static class, because it also hosts the IsEmpty extension method for SubDescription, and C#
    /// only allows extension methods in static non-generic classes.
    /// </summary>
    internal static class GetItem
    {
        /// <summary>
        /// Builds and returns a new tgItem for position. itemNumberLevel selects the depth of the
        /// item number used for RNoPart and RNoIndex, and must be zero or more. position, servSpec
        /// and elementCacheHelper are required. The plugin is optional, and null options fall back
        /// to defaults. The result is assembled top to bottom, and several steps depend on running
        /// after earlier ones (the QtyTBD insert, quantity assignments, the execution-description
        /// reference).
        /// </summary>
        public static tgItem Get(Position position, int itemNumberLevel, ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            #region Validation
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            // Only negative levels are rejected here; an upper bound on the level is left to the
            // numbering helpers called below.
            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            // A fresh default options object replaces null, so every later flag read can
            // dereference gaebExportOptions and its GaebxmlV32Options without null checks.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            #endregion

            var returnObject = new tgItem();

            // The plugin receives the still-empty item, so anything it writes here can be
            // overwritten by the mapping below; HandlePositionEnd at the end sees the finished
            // item.
            if (exportPlugin != null)
            {
                exportPlugin.HandlePositionStart(position, returnObject);
            }

            // Item number
            string itemNumberNoPart = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var itemNumberNoPartLevel);
            // RNoPart is written only when non-blank; the out parameter reports which item-number
            // level that part came from and is used next to look up RNoIndex.
            if (!string.IsNullOrWhiteSpace(itemNumberNoPart))
            {
                returnObject.RNoPart = itemNumberNoPart;
            }
            // A negative out level means no level was identified, so RNoIndex stays unset;
            // otherwise the item-number text for that level becomes RNoIndex when it is not blank.
            if (itemNumberNoPartLevel >= 0)
            {
                var rNoIndex = position.GetItemNumberForLevelOrNull(itemNumberNoPartLevel);
                if (!string.IsNullOrWhiteSpace(rNoIndex))
                {
                    returnObject.RNoIndex = rNoIndex;
                }
            }

            // Addendum info
            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }
            // Unknown is treated like a missing status, so COStatus is only emitted for concrete
            // addendum states.
            if (position.AddendumStatus != null &&
                position.AddendumStatus != AddendumStatus.Unknown)
            {
                returnObject.COStatus = position.AddendumStatus.Value.ToGaebCOStatus();
            }

            // Main position properties
            if (position.IsMainPosition)
            {
                returnObject.KeyIt = tgYesNo.Yes;
            }
            // Statuses other than Commissioned and Removed leave both Accepted and NotAppl unset,
            // and a commissioned normal position writes nothing at all.
            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // Base and alternative positions report the commission status through Accepted.
                // All other positions use NotAppl and set it only for Removed.
                if (position.AlternativeTo != null ||
                    position.PositionType == PositionType.Alternative ||
                    elementCacheHelper.IsBasePosition(position.Id))
                {
                    // Base and alternative positions use "accepted", as they may also be part of a QTO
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
                    // "Normal" positions use the NotAppl value
                    if (position.ComissionStatus == ComissionStatus.Removed)
                    {
                        returnObject.NotAppl = tgYesNo.Yes;
                    }
                }
            }

            // Bidder comments
            if (position.HasBidderCommentInHtmlLongText)
            {
                // Extraction is only attempted when the long text is flagged as carrying a bidder
                // comment; a null result leaves BidComm unset.
                var bidderComment = GetDescription.GetBidderCommentFromDescriptionOrNull(position);
                if (bidderComment != null)
                {
                    returnObject.BidComm = bidderComment;
                }
            }

            // Description
            if (gaebExportOptions.IncludeDescription || position.AdditionType != AdditionType.None)
            {
                // The text goes into Item1 and the standardized reference into Item of the same
                // tgDescription, so the later steps reuse an existing instance and only create one
                // when the text was null.
                var description = GetDescription.Get(position, gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription
                    {
                        Item1 = description
                    };
                }

                // Standardized description
                if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                {
                    var standardizedDescription = GetDescription.GetStandardReference(position);
                    if (standardizedDescription != null)
                    {
                        if (returnObject.Description == null)
                        {
                            returnObject.Description = new tgDescription();
                        }
                        returnObject.Description.Item = standardizedDescription;
                    }
                }

                // The description ID is attached only if descriptions are exported in general or
                // text was produced. For an addition position with no text and IncludeDescription
                // off, the ID is dropped rather than emitting an ID-only Description.
                if (!string.IsNullOrWhiteSpace(position.DescriptionId))
                {
                    if (gaebExportOptions.IncludeDescription ||
                        description != null)
                    {
                        if (returnObject.Description == null)
                        {
                            returnObject.Description = new tgDescription();
                        }
                        returnObject.Description.ID = position.DescriptionId;
                    }
                }
            }

            // Maintenance tasks are hour items
            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceType &&
                position.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.HourIt = tgYesNo.Yes;
            }

            if (position.NotOffered &&
                gaebExportOptions.GaebxmlV32Options.IncludeNotOfferedStatus)
            {
                returnObject.NotOffered = tgYes.Yes;
            }

            // DeductionFactor is treated as a fraction and exported as a percentage, e.g. 0.05
            // becomes 5. A zero factor writes no DiscountPcnt, and the value is withheld entirely
            // when prices are excluded.
            if (position.DeductionFactor != 0m &&
                gaebExportOptions.IncludePrices)
            {
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            // Identifier
            returnObject.ID = position.GetGaebXmlId();
            returnObject.GUID = position.Id.ToString();

            // Prices
            if (position.PriceType != PriceType.WithoutTotal &&
                position.QuantityComponents.Any())
            {
                if (position.PriceComponents.Any(curr => curr.Values.Any()) ||
                    position.LabourComponents.Values.Any())
                {
                    if (gaebExportOptions.IncludePrices)
                    {
                        // Rounded to two decimals with Math.Round's default midpoint-to-even rule;
                        // ITSpecified must be set so the XML serializer actually emits IT.
                        returnObject.IT = Math.Round(position.DeductedPrice, 2);
                        returnObject.ITSpecified = true;
                    }
                }
            }

            // Unlike the total, the unit price ignores price type and quantity, so WithoutTotal
            // positions or positions without a quantity still carry UP when they have any price or
            // labour value.
            if (position.PriceComponents.Any(curr => curr.Values.Any()) ||
                position.LabourComponents.Values.Any())
            {
                if (gaebExportOptions.IncludePrices)
                {
                    returnObject.UP = position.UnitPrice;
                }
            }

            // Quantity
            if (position.QuantityComponents.Any())
            {
                // The quantity is skipped only when all three hold: the bidder enters the amount,
                // that flag is exported, and DontIncludeQuantityWhenAmountToBeEnteredByBidder is
                // set. In every other case it is appended to the mixed-type Items choice list.
                if (!position.AmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    if (returnObject.Items == null)
                    {
                        returnObject.Items = new List<object>();
                    }
                    returnObject.Items.Add(position.Quantity);
                }
            }
            if (position.EstimatedQuantity != null &&
                gaebExportOptions.GaebxmlV32Options.IncludeEstimatedQuantity)
            {
                // The predicted quantity uses the Item1 choice slot, and Item1ElementName tells
                // the serializer to write it as PredQty.
                returnObject.Item1 = position.EstimatedQuantity.Value;
                returnObject.Item1ElementName = Item1ChoiceType.PredQty;
            }
            // The quantity determination holds the total Qty plus one QDetermItem per takeoff row
            // of every quantity component, in component order and then row order.
            if (gaebExportOptions.GaebxmlV32Options.ExportQtyDeterm &&
                position.QuantityComponents.Any())
            {
                returnObject.QtyDeterm = new tgQtyDeterm
                {
                    Qty = position.Quantity
                };

                // Assign quantity takeoff for each component
                foreach (var component in position.QuantityComponents)
                {
                    // Rows are looked up per component, keyed by the position's item-number
                    // string, through the cache's row serializer.
                    var qtoRows = elementCacheHelper.X31RowSerializer
                        .GetQtoRowsForCalculation(component, position.ItemNumber.StringRepresentation);
                    // Catalogue assignments are built once per component and the same list
                    // instance is shared by all its rows. CtlgID prefers the catalogue's GAEB XML
                    // id and falls back to its Guid; a null catalogue leaves CtlgID null.
                    var catalogueAssignments = gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues
                        && component.CatalogueReferences.Any()
                        ? component.CatalogueReferences
                            .Select(cat => new tgCtlgAssign { CtlgID = cat.Catalogue?.GaebXmlId ?? cat.Catalogue?.Id.ToString(), CtlgCode = cat.CatalogueReferenceKey })
                            .ToList()
                        : null;
                    foreach (var qtoRowId in qtoRows)
                    {
                        var qtoItem = new tgQDetermItem
                        {
                            QTakeoff = new tgQDetermItemQTakeoff
                            {
                                Row = qtoRowId
                            }
                        };
                        if (catalogueAssignments != null)
                        {
                            qtoItem.CtlgAssign = catalogueAssignments;
                        }
                        returnObject.QtyDeterm.QDetermItem.Add(qtoItem);
                    }
                }
            }

            // Amount to be entered by bidder
            if (position.AmountToBeEnteredByBidder
                && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
            {
                if (returnObject.Items == null)
                {
                    returnObject.Items = new List<object>();
                }
                // Inserted at index 0, so the QtyTBD flag precedes the quantity added earlier and
                // any quantity assignments appended later; this step must therefore run after the
                // quantity step.
                returnObject.Items.Insert(0, tgYes.Yes);
            }

            // Whether it's complemented or not
            if (position.Complemented && gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                // MarkupIt is emitted only for complemented positions and only when that
                // information is exported.
                returnObject.MarkupIt = tgYesNo.Yes;
            }

            // Alternative and basic positions
            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                // Writes Provis for optional positions and the alternative serial/group numbers.
                SetPositionClassification(returnObject, position, gaebExportOptions, elementCacheHelper);
            }

            // Repetitions
            if (gaebExportOptions.GaebxmlV32Options.IncludeRepetitionInfo)
            {
                // This may set Item and ItemElementName; the execution-description reference at
                // the end writes the same slot, so it takes precedence when both apply.
                SetRepetitionInfo(returnObject, position, servSpec, elementCacheHelper);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityUnit ||
                gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
            {
                // A non-blank unit tag is always used. A blank tag yields a single space only when
                // ForceRequireQuantityUnit is set, so QU is still present; with only
                // IncludeQuantityUnit, a blank tag leaves QU unset.
                if (!string.IsNullOrWhiteSpace(position.UnitTag))
                {
                    returnObject.QU = position.UnitTag;
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceRequireQuantityUnit)
                {
                    returnObject.QU = " ";
                }
            }

            // Sub descriptions
            if (position.SubDescriptions.Count > 0)
            {
                // Sub-descriptions are exported only if at least one is non-null and not empty by
                // IsEmpty; empty ones are then filtered out in the loop while the original order
                // is kept.
                if (position.SubDescriptions.Any(curr => curr != null && !curr.IsEmpty()))
                {
                    if (gaebExportOptions.GaebxmlV32Options.IncludeSubDescriptionIndicator)
                    {
                        returnObject.SumDescr = tgYes.Yes;
                    }
                    returnObject.SubDescr = new List<tgSubDescr>();
                    foreach (var subDescription in position.SubDescriptions.Where(curr => !curr.IsEmpty()))
                    {
                        var subDescriptionObject = new tgSubDescr
                        {
                            SubDNo = subDescription.Identifier,
                            GUID = subDescription.Id.ToString()
                        };

                        // Qty is only set when the sub-description has quantity components. Its
                        // unit, unlike the position's QU, depends on IncludeDescription rather
                        // than the quantity-unit options.
                        if (subDescription.QuantityComponents.Any())
                        {
                            subDescriptionObject.Qty = subDescription.Quantity;
                        }
                        if (!string.IsNullOrWhiteSpace(subDescription.UnitTag)
                            && gaebExportOptions.IncludeDescription)
                        {
                            subDescriptionObject.QU = subDescription.UnitTag;
                        }
                        if (subDescription.AmountToBeEnteredByBidder
                            && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
                        {
                            subDescriptionObject.QtyTBD = tgYes.Yes;
                        }

                        // The gate uses the parent position's AdditionType, not the
                        // sub-description's, so sub-descriptions of addition positions always get
                        // their text.
                        if (gaebExportOptions.IncludeDescription ||
                            position.AdditionType != AdditionType.None)
                        {
                            var subDescriptionText = GetDescription.Get(subDescription, gaebExportOptions);
                            if (subDescriptionText != null)
                            {
                                subDescriptionObject.Description = new tgDescription
                                {
                                    Item1 = subDescriptionText
                                };
                            }

                            // Standardized Description
                            if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                            {
                                var standardizedReference = GetDescription.GetStandardReference(subDescription);
                                if (standardizedReference != null)
                                {
                                    if (subDescriptionObject.Description == null)
                                    {
                                        subDescriptionObject.Description = new tgDescription();
                                    }
                                    subDescriptionObject.Description.Item = standardizedReference;
                                }
                            }

                            // Same rule as for the position: the ID is only attached if
                            // descriptions are exported or text was produced for this
                            // sub-description.
                            if (!string.IsNullOrWhiteSpace(subDescription.DescriptionId))
                            {
                                if (gaebExportOptions.IncludeDescription ||
                                    subDescriptionText != null)
                                {
                                    if (subDescriptionObject.Description == null)
                                    {
                                        subDescriptionObject.Description = new tgDescription();
                                    }
                                    subDescriptionObject.Description.ID = subDescription.DescriptionId;
                                }
                            }

                        }
                        returnObject.SubDescr.Add(subDescriptionObject);
                    }
                }
            }

            // Price composition
            if (gaebExportOptions.GaebxmlV32Options.IncludeUpBkdn)
            {
                // When the option is on, UPBkdn is always written explicitly, as Yes or No.
                returnObject.UPBkdn = position.PriceCompositionRequired ?
                    tgYesNo.Yes : tgYesNo.No;
            }

            // UPComp1 to UPComp6 map price components by index, and each is written only when that
            // component has values. For example, with three components where the second is empty,
            // only UPComp1 and UPComp3 are set. Components beyond the sixth have no target.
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
                    // TimeQu carries the labour components' total time, again only when labour
                    // values exist.
                    returnObject.TimeQu = position.LabourComponents.TotalTime;
                }
            }

            // Tax rate
            if (position.UseDifferentTaxRate)
            {
                // TaxRate is treated as a fraction and exported as a percentage, e.g. 0.07 becomes
                // 7; it is only written when the position is flagged to use its own rate.
                returnObject.VAT = position.TaxRate * 100;
            }

            // Quantity assignments
            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityAssignments &&
                position.QuantityAssignments.Any())
            {
                // Assignments are appended to Items after the quantity and any QtyTBD flag.
                AddQuantityAssignments(returnObject, position.QuantityAssignments);
            }

            // Lump sum items
            if (gaebExportOptions.GaebxmlV32Options.IncludePositionLumpSumIndicator &&
                position.IsLumpSum)
            {
                returnObject.LumpSumItem = tgYesNo.Yes;
            }

            // Catalogue references
            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues &&
                position.CatalogueReferences.Any())
            {
                // One assignment is added per reference, even when the catalogue is null and the
                // key is blank, which yields an assignment with neither field set.
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueRef in position.CatalogueReferences)
                {
                    var catalogueAssignment = new tgCtlgAssign();
                    if (catalogueRef.Catalogue != null)
                    {
                        catalogueAssignment.CtlgID = catalogueRef.Catalogue.GaebXmlId ?? catalogueRef.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catalogueRef.CatalogueReferenceKey))
                    {
                        catalogueAssignment.CtlgCode = catalogueRef.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(catalogueAssignment);
                }
            }


            // Product data
            SetProductData(returnObject, position);

            // Holds
            SetHoldOutData(returnObject, position, elementCacheHelper);

            // Price catalog data
            SetPriceCatalogueDataIfRequired(returnObject, position, gaebExportOptions);

            // Execution Description Reference
            // Need to do this at the end of handling the position, so all referenced execution descriptions have been handled
            if (gaebExportOptions.IncludeDescription)
            {
                // The reference is resolved through the cache; a blank result leaves Item
                // unchanged, otherwise Item is set as RefPerfNo.
                if (position.ExecutionDescriptionReference is not null)
                {
                    var executionDescriptionReference = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                    if (!string.IsNullOrWhiteSpace(executionDescriptionReference))
                    {
                        returnObject.Item = new tgRefItem
                        {
                            IDRef = executionDescriptionReference
                        };
                        returnObject.ItemElementName = ItemChoiceType.RefPerfNo;
                    }
                }
            }


            if (exportPlugin != null)
            {
                // The plugin gets the completed item last and can still change any field before it
                // is returned.
                exportPlugin.HandlePositionEnd(position, returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Copies rental/hold-out data onto the item. Nothing is written when the position has no
        /// hold-out properties; otherwise UseDur is always copied.
        /// </summary>
        private static void SetHoldOutData(tgItem gaebPosition, Position position, ElementCacheHelper elementCacheHelper)
        {
            if (position.HoldOutProperties == null)
            {
                return;
            }

            if (position.HoldOutProperties.HoldOutType != HoldOutType.Unknown)
            {
                // Any known type not listed here maps to BaseUseItem, while Unknown leaves
                // HoldOutType unset.
                gaebPosition.HoldOutType = position.HoldOutProperties.HoldOutType switch
                {
                    HoldOutType.Rent => tgHoldOutType.RentUseItem,
                    HoldOutType.Base => tgHoldOutType.BaseUseItem,
                    HoldOutType.Extension => tgHoldOutType.ExtUseItem,
                    _ => tgHoldOutType.BaseUseItem,
                };
            }

            gaebPosition.UseDur = position.HoldOutProperties.HoldOutDuration;
            if (position.HoldOutProperties.HoldOutDurationUnit != HoldOutDurationUnit.Unknown)
            {
                // Unlisted known units fall back to day; Unknown leaves UseDurLblTime unset.
                gaebPosition.UseDurLblTime = position.HoldOutProperties.HoldOutDurationUnit switch
                {
                    HoldOutDurationUnit.Weeks => tgUseDurLblTime.week,
                    HoldOutDurationUnit.Months => tgUseDurLblTime.month,
                    HoldOutDurationUnit.Days => tgUseDurLblTime.day,
                    HoldOutDurationUnit.Hours => tgUseDurLblTime.hour,
                    HoldOutDurationUnit.Minutes => tgUseDurLblTime.minute,
                    _ => tgUseDurLblTime.day,
                };
            }
            if (position.HoldOutProperties.BasePositionReferences.Any())
            {
                // The list is created as soon as references exist. Ids not found in the cache are
                // skipped, so RefBaseItem may stay empty; found ones are referenced by their GAEB
                // XML id.
                gaebPosition.RefBaseItem = new List<tgRefItem>();
                foreach (var id in position.HoldOutProperties.BasePositionReferences)
                {
                    var holdOutPosition = elementCacheHelper.GetPositionById(id);
                    if (holdOutPosition != null)
                    {
                        gaebPosition.RefBaseItem.Add(new tgRefItem
                        {
                            IDRef = holdOutPosition.GetGaebXmlId()
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies price-catalogue ranges and averages. It returns without changes when the position
        /// or its data is null or the export flag is off, and each of the six nullable values is
        /// written only when it has a value.
        /// </summary>
        private static void SetPriceCatalogueDataIfRequired(tgItem gaebPosition, Position position, GAEBExportOptions exportOptions)
        {
            if (position?.PriceCatalogueData is null || !exportOptions.GaebxmlV32Options.ExportPositionPriceCatalogueData)
            {
                return;
            }

            var priceCatalogueData = position.PriceCatalogueData;
            if (priceCatalogueData.UnitPriceFrom is not null)
            {
                gaebPosition.UPFrom = priceCatalogueData.UnitPriceFrom.Value;
            }
            if (priceCatalogueData.UnitPriceTo is not null)
            {
                gaebPosition.UPTo = priceCatalogueData.UnitPriceTo.Value;
            }
            if (priceCatalogueData.UnitPriceAverage is not null)
            {
                gaebPosition.UPAvg = priceCatalogueData.UnitPriceAverage.Value;
            }
            if (priceCatalogueData.WagePriceFrom is not null)
            {
                gaebPosition.UPWgFrom = priceCatalogueData.WagePriceFrom.Value;
            }
            if (priceCatalogueData.WagePriceTo is not null)
            {
                gaebPosition.UPWgTo = priceCatalogueData.WagePriceTo.Value;
            }
            if (priceCatalogueData.WagePriceAverage is not null)
            {
                gaebPosition.UPWgAvg = priceCatalogueData.WagePriceAverage.Value;
            }
        }

        /// <summary>
        /// Maps product data to tgProduct. Product is created whenever ProductData exists, even if
        /// vendor, texts and articles are all absent.
        /// </summary>
        private static void SetProductData(tgItem gaebPosition, Position position)
        {
            if (position.ProductData is null)
            {
                return;
            }

            gaebPosition.Product = new tgProduct();

            // The vendor address is attached only when the address mapping returns non-null.
            var gaebVendor = GetAddress.Get(position.ProductData.Vendor);
            if (gaebVendor is not null)
            {
                gaebPosition.Product.Address = gaebVendor;
            }
            // Additional text is built only when a short or long text is present, and is wrapped
            // as a single-entry list.
            if (!string.IsNullOrWhiteSpace(position.ProductData.ShortText) ||
                !string.IsNullOrWhiteSpace(position.ProductData.HtmlLongText))
            {
                var gaebAddText = GetDescription.GetAddText(position.ProductData);
                gaebPosition.Product.AddText = new List<tgAddText>
                {
                    gaebAddText
                };
            }

            if (position.ProductData.Articles.Any())
            {
                gaebPosition.Product.Article = new List<tgArticle>();
                foreach (var article in position.ProductData.Articles)
                {
                    // Each article always gets Qty. QU, Brand (from Name), ArtNo and additional
                    // text are set only when their source text is present, and ArtOutline is set
                    // from a non-blank Description.
                    var gaebArticle = new tgArticle();
                    gaebArticle.Qty = article.Quantity;
                    if (!string.IsNullOrWhiteSpace(article.UnitTag))
                    {
                        gaebArticle.QU = article.UnitTag;
                    }
                    if (!string.IsNullOrWhiteSpace(article.Name))
                    {
                        gaebArticle.Brand = article.Name;
                    }
                    if (!string.IsNullOrWhiteSpace(article.ArticleNumber))
                    {
                        gaebArticle.ArtNo = article.ArticleNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(article.ShortText) ||
                        !string.IsNullOrWhiteSpace(article.HtmlLongText))
                    {
                        var gaebAddText = GetDescription.GetAddText(article);
                        gaebArticle.AddText = new List<tgAddText>
                        {
                            gaebAddText
                        };
                    }

                    if (!string.IsNullOrWhiteSpace(article.Description))
                    {
                        gaebArticle.ArtOutline = GetDescription.GetMLText(article.Description);
                    }
                    gaebPosition.Product.Article.Add(gaebArticle);
                }
            }
        }

        /// <summary>
        /// True only when the identifier, long text and short text are all blank, there are no
        /// quantity components and no standardized description. input is dereferenced, so it must
        /// not be null.
        /// </summary>
        public static bool IsEmpty(this SubDescription input)
        {
            return
                string.IsNullOrWhiteSpace(input.Identifier) &&
                string.IsNullOrWhiteSpace(input.LongText) &&
                string.IsNullOrWhiteSpace(input.ShortText) &&
                !input.QuantityComponents.Any() &&
                input.StandardizedDescription == null;
        }

        /// <summary>
        /// Creates Items if needed and appends one GetQtySplit result per assignment, in
        /// enumeration order, after whatever Items already holds.
        /// </summary>
        private static void AddQuantityAssignments(tgItem gaebPosition, IEnumerable<QuantityAssignment> quantityAssignments)
        {
            if (gaebPosition.Items == null)
            {
                gaebPosition.Items = new List<object>();
            }
            foreach (var qtyAssignment in quantityAssignments)
            {
                var gaebQty = GetQtySplit.Get(qtyAssignment);
                gaebPosition.Items.Add(gaebQty);
            }
        }

        /// <summary>
        /// Positions the cache places in no parent container get no repetition data at all.
        /// </summary>
        private static void SetRepetitionInfo(tgItem returnObject, Position input, ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper)
        {
            var parentContainer = elementCacheHelper.GetParentContainerForPosition(input.Id);
            if (parentContainer == null)
            {
                return;
            }
            // A repetition marks itself Rep and points, via RefRNo, to the repeated position's
            // GAEB XML id. If that position cannot be found in the cache, nothing is written.
            if (input.RepetitionTo != null)
            {
                var referencedPositionId = input.RepetitionTo.Value;
                var referencedPosition = elementCacheHelper.GetPositionById(referencedPositionId);
                if (referencedPosition != null)
                {
                    var referenceId = referencedPosition.GetGaebXmlId();
                    returnObject.RefDescr = tgRefDescr.Rep;
                    returnObject.Item = new tgRefItem
                    {
                        IDRef = referenceId
                    };
                    returnObject.ItemElementName = ItemChoiceType.RefRNo;
                }
            }
            else
            {
                // Update Status
                if (elementCacheHelper.PositionIsBaseForRepetition(input.Id))
                {
                    returnObject.RefDescr = tgRefDescr.Ref;
                }
            }
        }

        /// <summary>
        /// Optional positions get Provis: WithoutTotal when their price type has no total,
        /// WithTotal otherwise. Alternative grouping is applied to every position.
        /// </summary>
        private static void SetPositionClassification(tgItem returnObject, Position input, GAEBExportOptions gaebExportOptions, ElementCacheHelper elementCacheHelper)
        {
            if (input.PositionType == PositionType.Optional)
            {
                if (input.PriceType == PriceType.WithoutTotal)
                {
                    returnObject.Provis = tgProvis.WithoutTotal;
                }
                else
                {
                    returnObject.Provis = tgProvis.WithTotal;
                }
            }
            SetBasicAlternativeGroupForPosition(returnObject, input, elementCacheHelper);
        }

        /// <summary>
        /// Assigns ALNSerNo and ALNGroupNo. The group number comes from the base's index in the
        /// cache, falling back to 1 when the cache has none. Both fields are written only when the
        /// alternative has an identifier, and {0:0} renders numbers without decimal places.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            if (input.AlternativeTo != null)
            {
                var basePositionNumber = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ALNSerNo = string.Format("{0:0}", input.AlternativeIdentifier);
                    returnObject.ALNGroupNo = string.Format("{0:0}", basePositionNumber);
                }
            } // Base position
            else
            {
                // A position typed Alternative but linked to no base uses its own identifiers,
                // defaulting to serial "1" and group "0".
                if (input.PositionType == PositionType.Alternative)
                {
                    returnObject.ALNSerNo = input.AlternativeIdentifier != null
                        ? string.Format("{0}", input.AlternativeIdentifier)
                        : "1";
                    returnObject.ALNGroupNo = input.AlternativeGroupIdentifier != null ? string.Format("{0}", input.AlternativeGroupIdentifier) : "0";
                }
                // Actual "alternative", not basis
                else
                {
                    // A registered base position gets serial "0" and, as group, its own base index
                    // from the cache; other positions copy whichever identifiers they have.
                    var isBaseAlt = elementCacheHelper.IsBasePosition(input.Id);
                    if (isBaseAlt)
                    {
                        var basePosIndex = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                        returnObject.ALNGroupNo = string.Format("{0:0}", basePosIndex);
                        returnObject.ALNSerNo = "0";
                    }
                    else
                    {
                        if (input.AlternativeIdentifier != null)
                        {
                            returnObject.ALNSerNo = string.Format("{0}", input.AlternativeIdentifier);
                        }
                        if (input.AlternativeGroupIdentifier != null)
                        {
                            returnObject.ALNGroupNo = string.Format("{0}", input.AlternativeGroupIdentifier);
                        }
                    }
                }
            }
        }
    }
}
