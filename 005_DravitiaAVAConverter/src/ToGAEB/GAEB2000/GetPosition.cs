/*
 * Builds one GAEB 2000 Position_Element from an AVA position. Each child element is numbered from
 * a shared counter, currentOrder, which starts at 0 and is passed by ref to the helpers, so the
 * order in which fields are assigned here is the order they get in the output. Get sets these in
 * turn: the item number, the classification fields, the status flags, quantity and unit, the
 * prices, the descriptions, the quantity splits, the catalogue references, the product data and
 * the execution reference. The optional plugin is called at the start and at the end, and Get
 * returns null when the finished element has no contents.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Position;
using Dravitia.AVA.Abstracts;
using Dravitia.TextConverter;
using System.Collections.Generic;
using System.Linq;
using GAEB2000_Position = Dravitia.GAEB.GAEB2000.GAEB.Elements.Position;
using GAEB2000_ZusText = Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText;
using GAEB2000_Artikel = Dravitia.GAEB.GAEB2000.GAEB.Elements.Artikel;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Extensions;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetPosition
    {
        /// <summary>
        /// Returns null when input is null. The order argument is this element's own index within
        /// its parent, while its children are numbered separately from 0. The servSpec argument is
        /// only used as a fallback parent when the cache helper does not know the position's
        /// container.
        /// </summary>
        public static Position_Element Get(Position input,
            int order,
            ServiceSpecification servSpec,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null,
            IRtfImageConverter imageConverter = null)
        {
            if (input == null)
            {
                return null;
            }

            // Uses default options so that later reads of IncludePrices and IncludeDescription
            // need no null checks.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var retVal = new Position_Element(order);
            // The plugin receives the element before any child field has been set.
            exportPlugin?.HandlePositionStart(input, retVal);
            // Each child created below takes currentOrder++, so an element assigned later always
            // gets a higher index. A field that stays null consumes no index, which keeps the
            // numbering gap-free.
            var currentOrder = 0;
            // OZ is written only for a non-blank formatted item number, and when written it always
            // gets index 0.
            var gaebFormattedItemNumber = input.ToGaeb2000ItemNumber();
            if (!string.IsNullOrWhiteSpace(gaebFormattedItemNumber))
            {
                retVal.OZ = new GAEB2000_Position.OZ_Field(currentOrder++)
                {
                    Value = gaebFormattedItemNumber
                };
            }

            // Handle position classification
            SetPositionClassification(retVal, servSpec, input, ref currentOrder, elementCacheHelper);

            // Bedarf is numbered after all of the repetition and alternative-group fields set by
            // the previous call.
            SetPositionOptionalType(retVal, servSpec, input, ref currentOrder, elementCacheHelper);

            // Handle commission status
            retVal.Beauftragt = input.ComissionStatus == ComissionStatus.Commissioned ? new GAEB2000_Position.Beauftragt_Field(currentOrder++)
            {
                Value = GAEB2000_Position.Beauftragt_Field.EnumerationItems._B
            } : input.ComissionStatus == ComissionStatus.Postponed ?
                new GAEB2000_Position.Beauftragt_Field(currentOrder++)
                {
                    Value = GAEB2000_Position.Beauftragt_Field.EnumerationItems._Z
                } : null;

            // Commissioned yields Beauftragt B, Postponed yields Z, and Removed yields Entf. Any
            // other status leaves both fields null, and because these values are mutually
            // exclusive, at most one of the two fields is set.
            retVal.Entf = input.ComissionStatus == ComissionStatus.Removed ? new GAEB2000_Position.Entf_Field(currentOrder++)
            {
                Value = true
            } : null;
            retVal.EPAufgl = input.PriceCompositionRequired ? new GAEB2000_Position.EPAufgl_Field(currentOrder++)
            {
                Value = true
            } : null;
            retVal.Bezuschl = input.Complemented ? new GAEB2000_Position.Bezuschl_Field(currentOrder++)
            {
                Value = true
            } : null;
            retVal.FrMenge = input.AmountToBeEnteredByBidder ? new GAEB2000_Position.FrMenge_Field(currentOrder++)
            {
                Value = true
            } : null;
            // Menge depends on QuantityComponents rather than on Quantity. A position whose
            // Quantity is set but which has no components therefore gets no Menge.
            retVal.Menge = input.QuantityComponents.Any() ? new GAEB2000_Position.Menge_Field(currentOrder++)
            {
                Value = input.Quantity
            } : null;
            // NachtrNr is written only if the addendum number parses as a decimal in the current
            // culture. For example, "12" becomes 12, while "N3" produces no field.
            if (!string.IsNullOrWhiteSpace(input.AddendumNumber) && decimal.TryParse(input.AddendumNumber, out decimal parsedAddendumNumber))
            {
                retVal.NachtrNr = new GAEB2000_Position.NachtrNr_Field(currentOrder++)
                {
                    Value = parsedAddendumNumber
                };
            }

            // GAEB 2000 is stricter regarding the nachtrstatus than GAEB 2006. Having the field will not
            // break anything as long as it's not set
            if (input.AddendumStatus != null && input.AddendumStatus != AddendumStatus.Unknown)
            {
                // Maps each known status to a code from "1" to "8". Any other non-Unknown status
                // maps to the empty string, and the field is still created with that empty value.
                var addendumStatus = input.AddendumStatus == AddendumStatus.Recognized ? "1" :
                    input.AddendumStatus == AddendumStatus.Filed ? "2" :
                    input.AddendumStatus == AddendumStatus.Offered ? "3" :
                    input.AddendumStatus == AddendumStatus.Withdrawn ? "4" :
                    input.AddendumStatus == AddendumStatus.Rejected ? "5" :
                    input.AddendumStatus == AddendumStatus.RejectionObjected ? "6" :
                    input.AddendumStatus == AddendumStatus.FormallyAcknowledged ? "7" :
                    input.AddendumStatus == AddendumStatus.Approved ? "8" : string.Empty;
                retVal.NachtrStatus = new GAEB2000_Position.NachtrStatus_Field(currentOrder++)
                {
                    Value = addendumStatus
                };
            }

            // Handle the unit tag.
            // Gaeb2000 only allows 4 chars, other chars are removed here
            if (input.IsLumpSum)
            {
                // For lump sums, the input spelling is kept when it equals "Psch" ignoring case,
                // so "PSCH" stays as "PSCH". Any other tag, including an empty one, is replaced by
                // "Psch".
                var lumpSumUnit = string.Equals(input.UnitTag, "Psch", System.StringComparison.OrdinalIgnoreCase) ? input.UnitTag : "Psch";
                retVal.ME = new GAEB2000_Position.ME_Field(currentOrder++)
                {
                    Value = lumpSumUnit
                };

            }
            else if (!string.IsNullOrWhiteSpace(input.UnitTag))
            {
                // Tags longer than four characters are cut to their first four, so "Stück" becomes
                // "Stüc".
                retVal.ME = new GAEB2000_Position.ME_Field(currentOrder++)
                {
                    Value = input.UnitTag?.Length <= 4 ? input.UnitTag : input.UnitTag?.Substring(0, 4)
                };
            }
            // Handle unit
            var includeUnitPrice = input.PriceComponents.Any(comp => comp.Values.Any()) ||
                input.LabourComponents.Values.Any();

            // includeUnitPrice, computed above, is true when any price component or the labour
            // components hold values. It gates both EP and GB below.
            if (input.ServiceType == ServiceType.HourlyPaidWork)
            {
                // Flags hourly paid work.
                retVal.StPos = new GAEB2000_Position.StPos_Field(currentOrder++)
                {
                    Value = true
                };
            }

            // Flags a main position.
            if (input.IsMainPosition)
            {
                retVal.SPos = new GAEB2000_Position.SPos_Field(currentOrder++)
                {
                    Value = true
                };
            }

            // The price elements are only included if prices are exported
            if (gaebExportOptions.IncludePrices)
            {
                // This will include the resulting unit price after deduction
                if (includeUnitPrice)
                {
                    // EP is only written when component values exist. A position with a UnitPrice
                    // but no component values gets no EP.
                    retVal.EP = new GAEB2000_Position.EP_Field(currentOrder++)
                    {
                        Value = input.UnitPrice
                    };
                }

                // EPAnteil1 to EPAnteil6 map to PriceComponents by index, and any components
                // beyond the sixth are not exported. An empty component is skipped without
                // shifting the others: components [empty, b] produce only EPAnteil2.
                if (input.PriceCompositionRequired)
                {
                    if (input.PriceComponents.Count > 0 && input.PriceComponents[0].Values.Any())
                    {
                        retVal.EPAnteil1 = new GAEB2000_Position.EPAnteil1_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[0].Price
                        };
                    }
                    if (input.PriceComponents.Count > 1 && input.PriceComponents[1].Values.Any())
                    {
                        retVal.EPAnteil2 = new GAEB2000_Position.EPAnteil2_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[1].Price
                        };
                    }
                    if (input.PriceComponents.Count > 2 && input.PriceComponents[2].Values.Any())
                    {
                        retVal.EPAnteil3 = new GAEB2000_Position.EPAnteil3_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[2].Price
                        };
                    }
                    if (input.PriceComponents.Count > 3 && input.PriceComponents[3].Values.Any())
                    {
                        retVal.EPAnteil4 = new GAEB2000_Position.EPAnteil4_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[3].Price
                        };
                    }
                    if (input.PriceComponents.Count > 4 && input.PriceComponents[4].Values.Any())
                    {
                        retVal.EPAnteil5 = new GAEB2000_Position.EPAnteil5_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[4].Price
                        };
                    }
                    if (input.PriceComponents.Count > 5 && input.PriceComponents[5].Values.Any())
                    {
                        retVal.EPAnteil6 = new GAEB2000_Position.EPAnteil6_Field(currentOrder++)
                        {
                            Value = input.PriceComponents[5].Price
                        };
                    }
                }

                // The factor is a fraction and is written as a percentage (factor × 100). The
                // decimal places start at 3 and lose one each for a negative factor, for |factor|
                // > 0.1 and for |factor| > 1. For example, 0.05 gives 5 with 3 places, -0.25 gives
                // -25 with 1 place, 1.5 gives 150 with 1 place, and -1.5 gives -150 with 0 places.
                if (input.DeductionFactor != 0)
                {
                    var decimalPlaces = 3;
                    if (input.DeductionFactor < 0)
                    {
                        // 2 digits for perc: 99.99, we round to -99.99.
                        // One digit because we can't round to 100%
                        decimalPlaces--;
                    }
                    if (System.Math.Abs(input.DeductionFactor) > 0.1m)
                    {
                        // One decimal less available if factor is above 10%
                        decimalPlaces--;
                    }
                    if (System.Math.Abs(input.DeductionFactor) > 1)
                    {
                        // Another decimal less available if factor is above 100%
                        decimalPlaces--;
                    }
                    // The rounding uses the default PriceRoundingMode.
                    var roundedDeductionFactor = (input.DeductionFactor * 100).WithRounding(decimalPlaces, default(PriceRoundingMode));
                    retVal.NachlassProz = new GAEB2000_Position.NachlassProz_Field(currentOrder++)
                    {
                        Value = roundedDeductionFactor
                    };
                }

                // Zeit requires both price composition and a non-zero total labour time.
                if (input.PriceCompositionRequired && input.LabourComponents.TotalTime != 0)
                {
                    retVal.Zeit = new GAEB2000_Position.Zeit_Field(currentOrder++)
                    {
                        Value = input.LabourComponents.TotalTime
                    };
                }

                // This element is only included if pricetype is not without total
                if (input.PriceType != PriceType.WithoutTotal && includeUnitPrice)
                {
                    // GB also needs includeUnitPrice, so it only appears alongside EP. A
                    // WithoutTotal position can have EP without GB.
                    retVal.GB = new GAEB2000_Position.GB_Field(currentOrder++)
                    {
                        Value = input.TotalPrice
                    };
                }
            }

            // Handle description
            var shouldExportDescription = gaebExportOptions.IncludeDescription || input.AdditionType != AdditionType.None;
            // An AdditionType forces the description to be exported even when IncludeDescription
            // is off.
            if (shouldExportDescription)
            {
                var hasText = !string.IsNullOrWhiteSpace(input.LongText) || !string.IsNullOrWhiteSpace(input.ShortText);
                var hasStandardizedDescription = input.StandardizedDescription != null;
                var hasAdditionType = input.AdditionType != AdditionType.None;
                // No Beschreibung is created unless there is text, a standardized description or
                // an addition type.
                if (hasText || hasAdditionType || hasStandardizedDescription)
                {
                    // The description builder gets the current order and the counter is advanced
                    // here. The following LeitBeschr or Mengensplit element therefore comes
                    // after Beschreibung.
                    retVal.Beschreibung = GetBeschreibung.Get(input, imageConverter, currentOrder++);
                }
            }

            // LeitBeschr marks that sub-descriptions follow. Each sub-description consumes an
            // index even when GetUnterBeschr returns null, so gaps can appear in that case.
            if (input.SubDescriptions.Any())
            {
                retVal.LeitBeschr = new GAEB2000_Position.LeitBeschr_Field(currentOrder++)
                {
                    Value = true
                };
                foreach (var subDescription in input.SubDescriptions)
                {
                    var subDescriptionElement = GetUnterBeschr.Get(subDescription, currentOrder++, gaebExportOptions, imageConverter);
                    if (subDescriptionElement != null)
                    {
                        // The list is created lazily and stays null if no sub-description produced
                        // an element.
                        retVal.UnterBeschr ??= new List<UnterBeschr_Element>();
                        retVal.UnterBeschr.Add(subDescriptionElement);
                    }
                }
            }

            // Quantity split element. Needs order access, don't move this block down
            if (input.QuantityAssignments.Any())
            {
                // Creates one Mengensplit element per quantity assignment, each with its own index
                // taken in list order.
                retVal.Mengensplit = new List<Mengensplit_Element>();
                foreach (var quantityAssignment in input.QuantityAssignments)
                {
                    var mengenSplitElem = GetMengenSplit.Get(quantityAssignment,
                        currentOrder++);
                    retVal.Mengensplit.Add(mengenSplitElem);
                }
            }

            if (input.CatalogueReferences.Any())
            {
                // GetKatZuord advances currentOrder itself through the ref parameter. KatZuord is
                // assigned only when at least one reference was produced.
                var catalogueReferences = GetKatZuord.GetCatalogueReferences(input, ref currentOrder);
                if (catalogueReferences.Count > 0)
                {
                    retVal.KatZuord = catalogueReferences;
                }
            }

            // Product data is numbered after the catalogue references.
            SetProductData(retVal, input, ref currentOrder);

            // The reference is turned into a numeric identifier through the cache. When the
            // reference is missing or unknown to the cache, no BezugAusfNr is written.
            var numericIdentifierExecutionDescriptionRef = input.ExecutionDescriptionReference.HasValue ? elementCacheHelper.GetNumericalIdentifierForExecutionDescriptionOrNull(input.ExecutionDescriptionReference.Value) : null;
            if (numericIdentifierExecutionDescriptionRef.HasValue)
            {
                retVal.BezugAusfNr = new GAEB2000_Position.BezugAusfNr_Field(currentOrder++)
                {
                    Value = numericIdentifierExecutionDescriptionRef
                };
            }


            // The end hook sees the fully populated element and runs before the emptiness check,
            // so anything the plugin adds counts toward that check.
            exportPlugin?.HandlePositionEnd(input, retVal);

            // Callers receive null for a position that produced no contents.
            return retVal.ContentsList().Count > 0 ? retVal : null;
        }

        /// <summary>
        /// Adds a Produkt element only when ProductData exists. Produkt uses one index from the
        /// position counter, and its own children are numbered from a separate subOrder.
        /// </summary>
        private static void SetProductData(Position_Element returnObject, Position input, ref int currentOrder)
        {
            if (input.ProductData == null)
            {
                return;
            }

            // subOrder numbers ZusText, Adresse and Artikel in that sequence, skipping any that
            // are absent.
            returnObject.Produkt = new Produkt_Element(currentOrder++);
            var productContainer = returnObject.Produkt;
            var subOrder = 0;
            if (!string.IsNullOrWhiteSpace(input.ProductData.LongText))
            {
                productContainer.ZusText = new List<ZusText_Element>
                {
                    new ZusText_Element(subOrder++)
                    {
                        // TextRTF is the only child of its ZusText, so it is fixed at index 0. The
                        // long text is passed through unchanged as Text.
                        TextRTF = new GAEB2000_ZusText.TextRTF_Field(0)
                        {
                            Text = input.ProductData.LongText
                        }
                    }
                };
            }

            if (input.ProductData.Vendor != null)
            {
                // The vendor address is built by GetAdresse and takes the next sub-index.
                productContainer.Adresse = GetAdresse.Get(input.ProductData.Vendor, subOrder++);
            }

            if (input.ProductData.Articles.Any())
            {
                // Only the first article is exported, and any further articles are ignored.
                var article = input.ProductData.Articles.First();
                productContainer.Artikel = new Artikel_Element(subOrder++);
                var articleElem = productContainer.Artikel;
                // Article children use their own counter starting at 0. Note that the article's
                // Name is written as Marke.
                var order = 0;
                if (!string.IsNullOrWhiteSpace(article.ArticleNumber))
                {
                    articleElem.ArtNr = new GAEB2000_Artikel.ArtNr_Field(order++)
                    {
                        Value = article.ArticleNumber
                    };
                }
                if (!string.IsNullOrWhiteSpace(article.Name))
                {
                    articleElem.Marke = new GAEB2000_Artikel.Marke_Field(order++)
                    {
                        Value = article.Name
                    };
                }
                if (!string.IsNullOrWhiteSpace(article.ShortText))
                {
                    articleElem.ArtKurztext = new GAEB2000_Artikel.ArtKurztext_Field(order++)
                    {
                        Value = article.ShortText
                    };
                }
                if (!string.IsNullOrWhiteSpace(article.LongText))
                {
                    articleElem.ZusText = new List<ZusText_Element>
                    {
                        new ZusText_Element(order++)
                        {
                            TextRTF = new GAEB2000_ZusText.TextRTF_Field(0)
                            {
                                Text = article.LongText
                            }
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Sets Bedarf only for optional positions: M when the price type is WithTotal, and E
        /// otherwise.
        /// </summary>
        private static void SetPositionOptionalType(Position_Element returnObject,
                                                    ServiceSpecification servSpec,
                                                    Position input,
                                                    ref int currentOrder,
                                                    ElementCacheHelper elementCacheHelper)
        {
            if (input.PositionType == PositionType.Optional)
            {
                returnObject.Bedarf = input.PriceType == PriceType.WithTotal ? new GAEB2000_Position.Bedarf_Field(currentOrder++)
                {
                    Value = GAEB2000_Position.Bedarf_Field.EnumerationItems._M
                } : new GAEB2000_Position.Bedarf_Field(currentOrder++)
                {
                    Value = GAEB2000_Position.Bedarf_Field.EnumerationItems._E
                };
            }
        }

        /// <summary>
        /// Repetition fields are assigned before alternative-group fields, which fixes their
        /// relative indexes in the output.
        /// </summary>
        private static void SetPositionClassification(Position_Element returnObject,
                                                      ServiceSpecification servSpec,
                                                      Position input,
                                                      ref int currentOrder,
                                                      ElementCacheHelper elementCacheHelper)
        {
            // Writes BezugBeschr and BezugOZ.
            SetRepetitionInfo(returnObject, servSpec, input, ref currentOrder, elementCacheHelper);
            // Writes ZZLfdNr and ZZGruppeNr.
            SetBasicAlternativeGroupForPosition(returnObject, input, ref currentOrder, elementCacheHelper);
        }

        private static void SetRepetitionInfo(Position_Element returnObject,
                                              ServiceSpecification servSpec,
                                              Position input,
                                              ref int currentOrder,
                                              ElementCacheHelper elementCacheHelper)
        {

            // Looks up the parent from the cache first. A position listed directly in
            // servSpec.Elements uses servSpec as its parent.
            var parent = elementCacheHelper.GetParentContainerForPosition(input.Id);
            if (parent == null && servSpec.Elements.Any(e => e.Id == input.Id))
            {
                parent = servSpec;
            }
            // Without a parent, no repetition info is written, even if RepetitionTo is set.
            if (parent == null)
            {
                return;
            }
            // A repeating position gets W and, when available, the target's item number in
            // BezugOZ. If the target cannot be found, nothing is written.
            if (input.RepetitionTo.HasValue)
            {
                var repetitionTarget = elementCacheHelper.GetPositionById(input.RepetitionTo.Value);
                if (repetitionTarget != null)
                {
                    returnObject.BezugBeschr = new GAEB2000_Position.BezugBeschr_Field(currentOrder++)
                    {
                        Value = GAEB2000_Position.BezugBeschr_Field.EnumerationItems._W
                    };

                    // BezugOZ requires the target's item number string to be non-blank. The value
                    // written is the target's GAEB 2000 formatted item number.
                    if (!string.IsNullOrWhiteSpace(repetitionTarget.ItemNumber.StringRepresentation))
                    {
                        var positionitemNumber = repetitionTarget.ToGaeb2000ItemNumber();
                        returnObject.BezugOZ = new GAEB2000_Position.BezugOZ_Field(currentOrder++)
                        {
                            Value = positionitemNumber
                        };
                    }
                }
            }
            else if (parent.Elements.OfType<Position>().Any(pos => pos.RepetitionTo == input.Id))
            {
                returnObject.BezugBeschr = new GAEB2000_Position.BezugBeschr_Field(currentOrder++)
                {
                    Value = GAEB2000_Position.BezugBeschr_Field.EnumerationItems._B
                };
            }
        }

        private static void SetBasicAlternativeGroupForPosition(Position_Element returnObject,
                                                                Position input,
                                                                ref int currentOrder,
                                                                ElementCacheHelper elementCacheHelper)
        {
            // For a group member, the group number is the cache's base-position index for the
            // referenced id, defaulting to 1. Both fields are written only when
            // AlternativeIdentifier is present, and ZZLfdNr is written before ZZGruppeNr.
            if (input.AlternativeTo.HasValue)
            {
                var groupId = input.AlternativeTo ?? System.Guid.Empty;
                var groupNumber = elementCacheHelper.GetBasePositionIndexForAlternative(groupId) ?? 1;

                // Group identifier and number are not required for optional group members
                if (input.AlternativeIdentifier.HasValue)
                {
                    // Clamped to a single digit, so an identifier of 12 is written as 9.
                    returnObject.ZZLfdNr = new GAEB2000_Position.ZZLfdNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeIdentifier > 9 ? 9 : input.AlternativeIdentifier
                    };

                    // Clamped to three digits, so a group number of 1500 is written as 999.
                    returnObject.ZZGruppeNr = new GAEB2000_Position.ZZGruppeNr_Field(currentOrder++)
                    {
                        Value = groupNumber > 999 ? 999 : groupNumber
                    };
                }
            }
            else if (input.PositionType == PositionType.Alternative)
            {
                // An alternative without AlternativeTo falls back to running number 1 and group 0,
                // and its values are not clamped.
                returnObject.ZZLfdNr = new GAEB2000_Position.ZZLfdNr_Field(currentOrder++)
                {
                    Value = input.AlternativeIdentifier ?? 1
                };

                returnObject.ZZGruppeNr = new GAEB2000_Position.ZZGruppeNr_Field(currentOrder++)
                {
                    Value = input.AlternativeGroupIdentifier ?? 0
                };
            }
            else if (elementCacheHelper.IsBasePosition(input.Id))
            {
                // A base position gets its group number from the cache and running number 0. In
                // this branch ZZGruppeNr takes the lower index, which is the reverse of the
                // branches above.
                var groupIdentifier = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);

                returnObject.ZZGruppeNr = new GAEB2000_Position.ZZGruppeNr_Field(currentOrder++)
                {
                    Value = groupIdentifier
                };
                returnObject.ZZLfdNr = new GAEB2000_Position.ZZLfdNr_Field(currentOrder++)
                {
                    Value = 0
                };
            }
            else
            {
                // In every other case, any identifiers present are copied unclamped, and each
                // field is written independently of the other.
                if (input.AlternativeIdentifier.HasValue)
                {
                    returnObject.ZZLfdNr = new GAEB2000_Position.ZZLfdNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeIdentifier
                    };
                }

                if (input.AlternativeGroupIdentifier.HasValue)
                {
                    returnObject.ZZGruppeNr = new GAEB2000_Position.ZZGruppeNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeGroupIdentifier
                    };
                }
            }
        }
    }
}
