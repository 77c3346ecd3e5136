/*
 * Converts one service-specification position into a GAEB XML 3.3 item element (tgItem) for
 * export. Get checks its arguments and defaults the export options. It then fills the item step by
 * step: number, addendum and commission state, description, prices, quantities, sub-descriptions,
 * price components, catalogue links, product, hold-out and price-catalogue data, and references.
 * Most elements are gated by flags in GAEBExportOptions and its GaebxmlV32Options. The private
 * helpers write into the same tgItem, so later steps can overwrite shared choice fields such as
 * Item/ItemElementName. ElementCacheHelper answers the cross-position questions, such as base,
 * alternative and repetition links, parent containers and ID lookups, and an optional plugin is
 * called before and after the item is filled.
 */
#pragma warning disable 1591
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    // Implements the "EItem" from the schema specification
    internal static class GetItem
    {
        /// <summary>
        /// Builds and returns a new tgItem for the given position. itemNumberLevel selects which
        /// level of the item number becomes RNoPart. servSpec is only passed on to the repetition
        /// step. The plugin and options may be null; the other references may not.
        /// </summary>
        public static tgItem Get(Position position, int itemNumberLevel, Contents.ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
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

            // Level 0 is accepted; only negative levels are rejected, after the null checks, so a
            // null position with a negative level raises ArgumentNullException first.
            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            // Replacing null with default options here lets every later step read option flags
            // without null checks.
            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            var returnObject = new tgItem();

            if (exportPlugin != null)
            {
                // The start hook receives the still-empty item, so anything it sets can be
                // overwritten by the steps below; only the end hook sees the finished item.
                exportPlugin.HandlePositionStart(position, returnObject);
            }

            // Positionsnummer
            var rnoPart = position.ToGaebXmlRNoPartOrNull(itemNumberLevel, out var extractedPositionNumberLevel);
            // The out parameter reports which number level was actually used; a negative value
            // means no level was found, and then no RNoIndex lookup is made.
            if (!string.IsNullOrWhiteSpace(rnoPart))
            {
                returnObject.RNoPart = rnoPart;
            }
            if (extractedPositionNumberLevel >= 0)
            {
                // The index is read for the extracted level, not for the requested
                // itemNumberLevel, so part and index always come from the same level.
                var itemNumberIndex = position.GetItemNumberForLevelOrNull(extractedPositionNumberLevel);
                if (!string.IsNullOrWhiteSpace(itemNumberIndex))
                {
                    returnObject.RNoIndex = itemNumberIndex;
                }
            }
            // Änderungspositionsnummer
            if (!string.IsNullOrWhiteSpace(position.AddendumNumber))
            {
                returnObject.CONo = position.AddendumNumber;
            }

            // A status equal to the enum's default value is treated like no status and COStatus
            // stays unset.
            if (position.AddendumStatus.HasValue && position.AddendumStatus != default(Contents.AddendumStatus))
            {
                returnObject.COStatus = position.AddendumStatus.Value.ToGaebCOStatus();
            }
            // KeyIt is only ever set to Yes; non-main positions leave the element absent rather
            // than writing No.
            if (position.IsMainPosition)
            {
                returnObject.KeyIt = tgYesNo.Yes;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeCommissionStatus)
            {
                // The accepted state is only written for alternatives and base positions. For any
                // other position, a removed position is expressed as not applicable instead.
                if (position.AlternativeTo.HasValue || position.PositionType == Interfaces.PositionType.Alternative || elementCacheHelper.IsBasePosition(position.Id))
                {
                    // Only Removed and Commissioned map to an accepted state; any other commission
                    // status leaves Accepted unset for alternatives and base positions.
                    if (position.ComissionStatus == Contents.ServiceSpecificationContents.ComissionStatus.Removed)
                    {
                        returnObject.Accepted = tgAccepted.BasReject;
                    }
                    else if (position.ComissionStatus == ComissionStatus.Commissioned)
                    {
                        returnObject.Accepted = tgAccepted.AltAccept;
                    }
                }
                else if (position.ComissionStatus == Contents.ServiceSpecificationContents.ComissionStatus.Removed)
                {
                    // Non-alternative, non-base positions have no accepted state, so a removal is
                    // written as NotAppl; other statuses write nothing.
                    returnObject.NotAppl = tgYesNo.Yes;
                }
            }

            if (position.HasBidderCommentInHtmlLongText)
            {
                // The flag only says a comment may be embedded in the long text; extraction can
                // still yield null, in which case BidComm stays unset.
                var bidderComment = position.GetBidderCommentFromDescriptionOrNull();
                if (bidderComment != null)
                {
                    returnObject.BidComm = bidderComment;
                }
            }

            // EItemData
            if (gaebExportOptions.IncludeDescription || position.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
            {
                // Text is built when descriptions are exported or when the position is an addition
                // (AdditionType other than None), so additions carry their text even with
                // descriptions switched off.
                var description = GetDescription.Get(position, gaebExportOptions);
                if (description != null)
                {
                    returnObject.Description = new tgDescription
                    {
                        Item1 = description
                    };
                }

                // EStandardizedDescription
                if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                {
                    var stdRef = position.GetStandardReference();
                    if (stdRef != null)
                    {
                        if (returnObject.Description == null)
                        {
                            returnObject.Description = new tgDescription();
                        }
                        // The standardized reference goes into the Item choice next to the free
                        // text in Item1; tgDescription is created here only when no text was set.
                        returnObject.Description.Item = stdRef;
                    }
                }

                // EDescriptionTypeID
                if (!string.IsNullOrWhiteSpace(position.DescriptionId))
                {
                    // The description was omitted since it's empty, but the description id itself was referenced. To keep validity and 
                    // compatibility we'll create an empty description element if there is no content to serialize at all.
                    if (gaebExportOptions.IncludeDescription || description != null)
                    {
                        if (returnObject.Description == null)
                        {
                            returnObject.Description = new tgDescription();
                        }
                        // With descriptions off, the ID is written only when text exists, which
                        // here can only happen for additions; otherwise the ID alone would produce
                        // a description element with no content.
                        returnObject.Description.ID = position.DescriptionId;
                    }
                }
            }

            // HourIt is only set for hourly-paid work and only when the service-type option is on.
            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceType && position.ServiceType == Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork)
            {
                returnObject.HourIt = tgYesNo.Yes;
            }

            if (position.NotOffered && gaebExportOptions.GaebxmlV32Options.IncludeNotOfferedStatus)
            {
                // NotOffered uses the single-value tgYes, so the element is either present with
                // Yes or absent.
                returnObject.NotOffered = tgYes.Yes;
            }

            // DiscountPcnt
            if (position.DeductionFactor != 0 && gaebExportOptions.IncludePrices)
            {
                // The factor is a fraction and the element is a percentage, e.g. a factor of 0.05
                // is written as 5. A zero factor writes nothing.
                returnObject.DiscountPcnt = position.DeductionFactor * 100;
            }

            returnObject.ID = position.GetGaebXmlId();

            // A total needs three things: a price type other than WithoutTotal, at least one
            // quantity component, and price values in some price component or in the labour
            // components. A WithoutTotal position with prices gets UP but no IT.
            if (position.PriceType != Interfaces.PriceType.WithoutTotal &&
                (position.QuantityComponents.Any() &&
                (position.PriceComponents.Any(curr => curr.Values.Any()) ||
                position.LabourComponents.Values.Any())))
            {
                if (gaebExportOptions.IncludePrices)
                {
                    // The deducted price is rounded to two decimals with Math.Round's default
                    // midpoint handling, e.g. 1234.567 becomes 1234.57; ITSpecified must be set or
                    // the serializer omits IT.
                    returnObject.IT = Math.Round(position.DeductedPrice, 2);
                    returnObject.ITSpecified = true;
                }
            }

            if (position.PriceComponents.Any(curr => curr.Values.Any()) ||
                position.LabourComponents.Values.Any())
            {
                if (gaebExportOptions.IncludePrices)
                {
                    // The unit price depends only on price or labour values being present, not on
                    // quantities or price type.
                    returnObject.UP = position.UnitPrice;
                }
            }

            if (position.QuantityComponents.Any())
            {
                // The quantity is skipped only when all three hold: the position is marked as
                // bidder-entered, that marker is exported, and the option to drop the quantity is
                // on. If any one is false, the quantity is written.
                if (!position.AmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder ||
                    !gaebExportOptions.GaebxmlV32Options.DontIncludeQuantityWhenAmountToBeEnteredByBidder)
                {
                    if (returnObject.Items == null)
                    {
                        returnObject.Items = new List<object>();
                    }

                    // Items is a shared ordered list: the quantity is added here, quantity splits
                    // are appended later, and the bidder-entry flag is inserted at its front.
                    returnObject.Items.Add(position.Quantity);
                }
            }

            // CMngItem
            if (position.EstimatedQuantity != null && gaebExportOptions.GaebxmlV32Options.IncludeEstimatedQuantity)
            {
                // Item1 is a schema choice; Item1ElementName must name PredQty or the serializer
                // cannot tell which element the value belongs to.
                returnObject.Item1 = position.EstimatedQuantity.Value;
                returnObject.Item1ElementName = Item1ChoiceType.PredQty;
            }

            if (gaebExportOptions.GaebxmlV32Options.ExportQtyDeterm && position.QuantityComponents.Any())
            {
                // QtyDeterm carries the total quantity plus one takeoff entry per serialized
                // formula row of every quantity component.
                returnObject.QtyDeterm = new tgQtyDeterm
                {
                    Qty = position.Quantity
                };
                foreach (var curr in position.QuantityComponents)
                {
                    // Rows are produced per component with the position's item number string,
                    // which the row serializer receives for the calculation rows.
                    var formulaRows = elementCacheHelper.X31RowSerializer.GetQtoRowsForCalculation(curr, position.ItemNumber.StringRepresentation);
                    // The list is built once per component and the same instance is attached to
                    // each of that component's rows; components without references get null.
                    var catalogueAssignments = gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues
                        && curr.CatalogueReferences.Any()
                        ? curr.CatalogueReferences.Select(cat =>
                        {
                            var returnValue = new tgCtlgAssign();
                            returnValue.CtlgID = cat.Catalogue?.GaebXmlId ?? cat.Catalogue?.Id.ToString();
                            returnValue.CtlgCode = cat.CatalogueReferenceKey;
                            return returnValue;
                        }).ToList()
                        : null;
                    // A component that yields no formula rows contributes no entries, and its
                    // catalogue assignments are then not written anywhere.
                    foreach (var formulaRow in formulaRows)
                    {
                        var assignment = new tgQDetermItem
                        {
                            QTakeoff = new tgQDetermItemQTakeoff
                            {
                                Row = formulaRow
                            }
                        };
                        // The catalogue assignments are added to each row, so that references can be resolved even if
                        // only a part of the formula is reimported.
                        // This is a bit inefficient, as most rows will not include any catalogue assignments, but it's
                        // the guaranteed solution that the values are preserved.
                        if (catalogueAssignments != null)
                        {
                            assignment.CtlgAssign = catalogueAssignments;
                        }
                        returnObject.QtyDeterm.QDetermItem.Add(assignment);
                    }
                }
            }

            if (position.AmountToBeEnteredByBidder && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
            {
                if (returnObject.Items == null)
                {
                    returnObject.Items = new List<object>();
                }

                // Inserting at index 0 puts the flag before the quantity and any splits, e.g.
                // [qty] becomes [Yes, qty]; when the quantity was skipped above, the list holds
                // just [Yes] plus any splits added later.
                returnObject.Items.Insert(0, tgYes.Yes);
            }

            if (position.Complemented && gaebExportOptions.GaebxmlV32Options.IncludeComplementedInformation)
            {
                // MarkupIt marks a complemented position and is only written when the complemented
                // option is enabled.
                returnObject.MarkupIt = tgYesNo.Yes;
            }

            // Optional value
            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                // Classification writes the provisional state and the alternative group numbers
                // (ALNGroupNo/ALNSerNo).
                SetPositionClassification(returnObject, position, gaebExportOptions, elementCacheHelper);
            }

            // Optional value
            if (gaebExportOptions.GaebxmlV32Options.IncludeRepetitionInfo)
            {
                // Repetition handling may set Item/ItemElementName; the execution-description step
                // near the end writes the same fields and runs later.
                SetRepetitionInfo(returnObject, position, servSpec, elementCacheHelper);
            }

            // The unit is written when either option is on. A blank unit is omitted unless
            // ForceRequireQuantityUnit is set, in which case a single space keeps the QU element
            // present.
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

            // EvSubDescrListEn
            if (position.SubDescriptions.Count > 0 && position.SubDescriptions.Any(curr => curr != null && !curr.IsEmpty()))
            {
                // The indicator is only set when at least one non-empty sub-description exists,
                // since this whole block is skipped otherwise.
                if (gaebExportOptions.GaebxmlV32Options.IncludeSubDescriptionIndicator)
                {
                    returnObject.SumDescr = tgYes.Yes;
                }
                returnObject.SubDescr = new List<tgSubDescr>();

                // The same IsEmpty test used in the guard filters the loop, so empty
                // sub-descriptions are never exported and do not get an entry.
                foreach (var curr in position.SubDescriptions.Where(curr => !curr.IsEmpty()))
                {
                    // SubDNo is copied without a blank check; IsEmpty allows a blank identifier
                    // when any text, quantity or standard reference exists.
                    var subDescr = new tgSubDescr
                    {
                        SubDNo = curr.Identifier
                    };

                    // EQty
                    if (curr.QuantityComponents.Any())
                    {
                        // As at position level, a quantity is only written when the
                        // sub-description has quantity components.
                        subDescr.Qty = curr.Quantity;
                    }

                    // Unlike the position's QU, a sub-description's unit is tied to the
                    // description option and ignores the quantity-unit options.
                    if (!string.IsNullOrWhiteSpace(curr.UnitTag) && gaebExportOptions.IncludeDescription)
                    {
                        subDescr.QU = curr.UnitTag;
                    }

                    // Here the bidder-entry flag goes into QtyTBD, and the quantity above is
                    // written regardless of the drop-quantity option.
                    if (curr.AmountToBeEnteredByBidder && gaebExportOptions.GaebxmlV32Options.IncludeAmountToBeEnteredByBidder)
                    {
                        subDescr.QtyTBD = tgYes.Yes;
                    }

                    // EItemData
                    if(gaebExportOptions.IncludeDescription || position.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
                    {
                        // The gate checks the parent position's AdditionType, so a sub-description
                        // of an addition gets its text even with descriptions off.
                        var description = GetDescription.Get(curr, gaebExportOptions);
                        if (description != null)
                        {
                            subDescr.Description = new tgDescription
                            {
                                Item1 = description
                            };
                        }

                        // This is also used for sub descriptions
                        if (gaebExportOptions.GaebxmlV32Options.IncludeStandardizedDescription)
                        {
                            // The standardized reference is read from the sub-description itself
                            // and placed in Item next to the text in Item1.
                            var stdRef = curr.GetStandardReference();
                            if (stdRef != null)
                            {
                                if (subDescr.Description == null)
                                {
                                    subDescr.Description = new tgDescription();
                                }
                                subDescr.Description.Item = stdRef;
                            }
                        }

                        // EDescriptionTypeID
                        if (!string.IsNullOrWhiteSpace(curr.DescriptionId))
                        {
                            // The description was omitted since it's empty, but the description id itself was referenced. To keep validity and 
                            // compatibility we'll create an empty description element if there is no content to serialize at all.
                            if (gaebExportOptions.IncludeDescription || description != null)
                            {
                                // Same rule as for the position: with descriptions off, the ID is
                                // only written next to real text.
                                if (subDescr.Description == null)
                                {
                                    subDescr.Description = new tgDescription();
                                }
                                subDescr.Description.ID = curr.DescriptionId;
                            }
                        }
                    }

                    // Every non-empty sub-description is added, even if only SubDNo is set because
                    // all its optional parts were excluded.
                    returnObject.SubDescr.Add(subDescr);
                }
            }

            if(gaebExportOptions.GaebxmlV32Options.IncludeUpBkdn)
            {
                // When enabled, UPBkdn is always written, as Yes or No, unlike most flags here,
                // which are only written as Yes.
                returnObject.UPBkdn = position.PriceCompositionRequired ? tgYesNo.Yes : tgYesNo.No;
            }

            // EKlr
            if (position.PriceCompositionRequired && gaebExportOptions.IncludePrices)
            {
                // Components map by index to the six UPComp slots. An empty component leaves its
                // slot unset without shifting the others, e.g. an empty first and a priced second
                // component write only UPComp2. Components past the sixth are not written.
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
                    // Labour time is written only in this price-breakdown branch, so TimeQu needs
                    // both a required breakdown and price export.
                    returnObject.TimeQu = position.LabourComponents.TotalTime;
                }
            }

            if (position.UseDifferentTaxRate)
            {
                // The rate is a fraction written as a percentage, e.g. 0.07 becomes 7; it is not
                // gated by the price option.
                returnObject.VAT = position.TaxRate * 100;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeQuantityAssignments && position.QuantityAssignments.Any())
            {
                // Splits are appended after the quantity in the shared Items list.
                AddQuantityAssignments(returnObject, position.QuantityAssignments);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludePositionLumpSumIndicator && position.IsLumpSum)
            {
                returnObject.LumpSumItem = tgYesNo.Yes;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues && position.CatalogueReferences.Any())
            {
                // Each reference becomes one assignment, even if both its catalogue and key are
                // missing, so the list length always matches the reference count.
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var curr in position.CatalogueReferences)
                {
                    var catalogueAssignemnt = new tgCtlgAssign();
                    if (curr.Catalogue != null)
                    {
                        // The GAEB XML ID is preferred; only when it is null is the catalogue's
                        // internal Id used as text.
                        catalogueAssignemnt.CtlgID = curr.Catalogue.GaebXmlId ?? curr.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(curr.CatalogueReferenceKey))
                    {
                        catalogueAssignemnt.CtlgCode = curr.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(catalogueAssignemnt);
                }
            }

            // These three helpers always run; each checks for its own data, and the
            // price-catalogue helper also checks its option.
            SetProductData(returnObject, position);

            SetHoldOutData(returnObject, position, elementCacheHelper);

            SetPriceCatalogueDataIfRequired(returnObject, position, gaebExportOptions);

            if (gaebExportOptions.IncludeDescription)
            {
                if (position.ExecutionDescriptionReference != null)
                {
                    // An unresolved reference or a blank ID writes nothing and leaves any earlier
                    // RefRNo from the repetition step in place.
                    var idRef = elementCacheHelper.GetGaebXmlIdReferenceForExecutionDescriptionOrNull(position.ExecutionDescriptionReference.Value);
                    if (!string.IsNullOrWhiteSpace(idRef))
                    {
                        returnObject.Item = new tgRefItem
                        {
                            IDRef = idRef
                        };
                        // Writing RefPerfNo here replaces a repetition reference set earlier,
                        // because both share the Item/ItemElementName choice.
                        returnObject.ItemElementName = ItemChoiceType.RefPerfNo;
                    }
                }
            }

            if (exportPlugin != null)
            {
                // The end hook receives the finished item and can still change it before it is
                // returned.
                exportPlugin.HandlePositionEnd(position, returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Copies hold-out type, duration, duration unit and base-position references; a position
        /// without hold-out properties is left untouched.
        /// </summary>
        private static void SetHoldOutData(tgItem gaebPosition, Position position, ElementCacheHelper elementCacheHelper)
        {
            if (position.HoldOutProperties == null)
            {
                return;
            }

            if (position.HoldOutProperties.HoldOutType != HoldOutType.Unknown)
            {
                // Any hold-out type other than Base, Extension or Rent is exported as Base.
                gaebPosition.HoldOutType = position.HoldOutProperties.HoldOutType == HoldOutType.Base
                    ? tgHoldOutType.BaseUseItem
                    : (position.HoldOutProperties.HoldOutType == HoldOutType.Extension
                        ? tgHoldOutType.ExtUseItem
                        : (position.HoldOutProperties.HoldOutType == HoldOutType.Rent
                            ? tgHoldOutType.RentUseItem
                            : tgHoldOutType.BaseUseItem));
            }

            // The duration is copied whenever hold-out properties exist, even if the type or unit
            // is Unknown.
            gaebPosition.UseDur = position.HoldOutProperties.HoldOutDuration;
            if (position.HoldOutProperties.HoldOutDurationUnit != HoldOutDurationUnit.Unknown)
            {
                // Days, hours, months, weeks and minutes map to their units; any other known unit
                // falls back to month, and Unknown writes no unit.
                gaebPosition.UseDurLblTime = position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Days
                    ? tgUseDurLblTime.day
                    : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Hours
                        ? tgUseDurLblTime.hour
                        : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Months
                            ? tgUseDurLblTime.month
                            : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Weeks
                                ? tgUseDurLblTime.week
                                : position.HoldOutProperties.HoldOutDurationUnit == HoldOutDurationUnit.Minutes
                                    ? tgUseDurLblTime.minute
                                    : tgUseDurLblTime.month;
            }

            // References are resolved through the cache. IDs that do not resolve are skipped, so
            // the list can end up empty though it was created.
            if (position.HoldOutProperties.BasePositionReferences.Any())
            {
                gaebPosition.RefBaseItem = new List<tgRefItem>();
                foreach (var basePositionId in position.HoldOutProperties.BasePositionReferences)
                {
                    var basePosition = elementCacheHelper.GetPositionById(basePositionId);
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
        /// Copies the price-catalogue unit and wage ranges (from, to, average) when the option is
        /// on; each value is written only when present.
        /// </summary>
        private static void SetPriceCatalogueDataIfRequired(tgItem gaebPosition, Position position, GAEBExportOptions exportOptions)
        {
            // The null-conditional also lets a null position return early; exportOptions itself
            // must not be null here.
            if (position?.PriceCatalogueData == null || !exportOptions.GaebxmlV32Options.ExportPositionPriceCatalogueData)
            {
                return;
            }

            var data = position.PriceCatalogueData;
            if (data.UnitPriceFrom != null)
            {
                gaebPosition.UPFrom = data.UnitPriceFrom.Value;
            }
            if(data.UnitPriceTo != null)
            {
                gaebPosition.UPTo = data.UnitPriceTo.Value;
            }
            if (data.UnitPriceAverage != null)
            {
                gaebPosition.UPAvg = data.UnitPriceAverage.Value;
            }
            if (data.WagePriceFrom != null)
            {
                gaebPosition.UPWgFrom = data.WagePriceFrom.Value;
            }
            if (data.WagePriceTo != null)
            {
                gaebPosition.UPWgTo = data.WagePriceTo.Value;
            }
            if (data.WagePriceAverage != null)
            {
                gaebPosition.UPWgAvg = data.WagePriceAverage.Value;
            }
        }

        /// <summary>
        /// Writes the product element with vendor address, additional text and articles; a position
        /// without product data gets no Product element.
        /// </summary>
        private static void SetProductData(tgItem gaebPosition, Position position)
        {
            if (position.ProductData == null)
            {
                return;
            }

            gaebPosition.Product = new tgProduct();
            // Vendor
            var address = GetAddress.Get(position.ProductData.Vendor);
            if (address != null)
            {
                gaebPosition.Product.Address = address;
            }

            // ShortText plus HtmlLongText
            if (!string.IsNullOrWhiteSpace(position.ProductData.ShortText) || !string.IsNullOrWhiteSpace(position.ProductData.HtmlLongText))
            {
                // Additional text is built when either short or long text is present; both feed
                // one tgAddText entry.
                var addText = position.ProductData.GetAddText();
                gaebPosition.Product.AddText = new List<tgAddText> { addText };
            }

            // Articles
            if (position.ProductData.Articles.Any())
            {
                gaebPosition.Product.Article = new List<tgArticle>();

                foreach (var curr in position.ProductData.Articles)
                {
                    var articleElement = new tgArticle();
                    // Qty is always copied, unlike the text fields below, which are only set when
                    // not blank.
                    articleElement.Qty = curr.Quantity;

                    if (!string.IsNullOrWhiteSpace(curr.UnitTag))
                    {
                        articleElement.QU = curr.UnitTag;
                    }

                    if (!string.IsNullOrWhiteSpace(curr.Name))
                    {
                        articleElement.Brand = curr.Name;
                    }

                    if (!string.IsNullOrWhiteSpace(curr.ArticleNumber))
                    {
                        articleElement.ArtNo = curr.ArticleNumber;
                    }

                    // ShortText plus HtmlLongText
                    if (!string.IsNullOrWhiteSpace(curr.ShortText) || !string.IsNullOrWhiteSpace(curr.HtmlLongText))
                    {
                        var addText = curr.GetAddText();
                        articleElement.AddText = new List<tgAddText> { addText };
                    }

                    // Description
                    if (!string.IsNullOrWhiteSpace(curr.Description))
                    {
                        // The plain description is converted to multilingual text for the article
                        // outline.
                        articleElement.ArtOutline = curr.Description.GetMLText();
                    }

                    gaebPosition.Product.Article.Add(articleElement);
                }
            }
        }

        /// <summary>
        /// A sub-description counts as empty only when identifier, long and short text are blank
        /// and it has no quantity components and no standardized description; any one of these
        /// makes it exportable.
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
        /// Appends one quantity split per assignment to Items, keeping the input order and creating
        /// the list if no quantity was added before.
        /// </summary>
        private static void AddQuantityAssignments(tgItem gaebPosition, IEnumerable<QuantityAssignment> quantityAssignments)
        {
            if (gaebPosition.Items == null)
            {
                gaebPosition.Items = new List<object>();
            }

            foreach (var curr in quantityAssignments)
            {
                var qtySplit = GetQtySplit.Get(curr);
                gaebPosition.Items.Add(qtySplit);
            }
        }

        /// <summary>
        /// Writes repetition references. A repeating position gets RefDescr Rep and a RefRNo
        /// pointing to its base, while a base of a repetition gets Ref. servSpec is not read here.
        /// </summary>
        private static void SetRepetitionInfo(tgItem returnObject, Position input, Contents.ServiceSpecification servSpec, ElementCacheHelper elementCacheHelper)
        {
            // Only allow repetition elements within the single positions
            var parentContainer = elementCacheHelper.GetParentContainerForPosition(input.Id);
            // Positions for which the cache reports no parent container get no repetition data at
            // all.
            if (parentContainer == null)
            {
                return;
            }

            if (input.RepetitionTo != null)
            {
                // If the repetition target cannot be found, nothing is written, and the position
                // is also not checked for being a base itself.
                var repetitionBasePosition = elementCacheHelper.GetPositionById(input.RepetitionTo.Value);
                if (repetitionBasePosition != null)
                {
                    var exportId = repetitionBasePosition.GetGaebXmlId();
                    returnObject.RefDescr = tgRefDescr.Rep;
                    returnObject.Item = new tgRefItem { IDRef = exportId };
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
        /// Sets Provis only for optional positions, as WithTotal unless the price type is
        /// WithoutTotal, and then always runs the alternative-group step.
        /// </summary>
        private static void SetPositionClassification(tgItem returnObject, Position input, GAEBExportOptions gaebExportOptions, ElementCacheHelper elementCacheHelper)
        {
            // Set AdhocIt
            if (input.PositionType == Interfaces.PositionType.Optional)
            {
                if (input.PriceType == Interfaces.PriceType.WithoutTotal)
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
        /// Derives ALNGroupNo and ALNSerNo from the position's role: alternative by reference,
        /// alternative by type, base position, or plain position with its own identifiers.
        /// </summary>
        private static void SetBasicAlternativeGroupForPosition(tgItem returnObject, Position input, ElementCacheHelper elementCacheHelper)
        {
            // If the position has the AlternativeTo property set, it's an alternative to a base position.

            if (input.AlternativeTo.HasValue)
            {
                // The group is the base position's index from the cache, falling back to 1 when
                // the cache has no index.
                var alternativeGroup = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier.HasValue)
                {
                    // The "0" format writes whole numbers, e.g. identifier 2 in group 3 gives
                    // ALNSerNo "2" and ALNGroupNo "3"; without an identifier neither value is
                    // written.
                    returnObject.ALNSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNGroupNo = $"{alternativeGroup:0}";
                }
            }
            else
            {
                // If the position is an alternative position, it needs to have the alternative identifier and alternative group identifier exported,
                // so we'll output 1/0 by default.
                if (input.PositionType == Interfaces.PositionType.Alternative)
                {
                    // Missing values default to serial "1" and group "0", so an alternative-type
                    // position always exports both numbers.
                    returnObject.ALNSerNo = input.AlternativeIdentifier == null ? "1" : $"{input.AlternativeIdentifier}";
                    returnObject.ALNGroupNo = input.AlternativeGroupIdentifier == null ? "0" : $"{input.AlternativeGroupIdentifier}";
                }
                else if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    // A base position gets serial "0" and its own index as group; if the cache
                    // returns null, the interpolation writes an empty group string.
                    var altGroupIdentifier = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    returnObject.ALNGroupNo = $"{altGroupIdentifier:0}";
                    returnObject.ALNSerNo = "0";
                }
                else
                {
                    // If the position neither references, nor is, an alternative position, it can still be part of an alternative group (ALN).
                    if (input.AlternativeIdentifier != null)
                    {
                        // Each identifier is written on its own, so a plain position may export
                        // only one of the two numbers.
                        returnObject.ALNSerNo = $"{input.AlternativeIdentifier}";
                    }

                    if (input.AlternativeGroupIdentifier != null)
                    {
                        returnObject.ALNGroupNo = $"{input.AlternativeGroupIdentifier}";
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
