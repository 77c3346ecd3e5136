/*
 * Converts one position of a service specification into a GAEB 2000 complementing-position
 * element, or returns null. Get fills the element's fields in a fixed sequence and numbers each
 * one from a shared fieldOrder counter that advances only when a field is created. It passes that
 * counter by ref to SetPositionClassification, which then calls
 * SetBasicAlternativeGroupForPosition. The element cache helper supplies the complemented
 * positions, the alternative group indices and the execution description numbers. An optional
 * plugin is called on the element before and after filling, and the export options decide whether
 * prices and descriptions are written.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition;
using KatZuord = Dravitia.GAEB.GAEB2000.GAEB.Elements.KatZuord;
using ZuschlPosition = Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition;

#pragma warning disable CS1587
namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetZuschlPosition
    {
        public static ZuschlPosition_Element Get(ServiceSpecification servSpec, Position input, int order,
            ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null,
            IRtfImageConverter imageConverter = null)
        {
            // Both inputs are required, and a null in either gives a null element rather than an
            // exception.
            if (servSpec == null || input == null)
            {
                return null;
            }

            // Default options let the later reads of IncludePrices, IncludeDescription and the
            // catalogue flag go without null checks.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            // Each created field takes the current value and then increments it, so fields left
            // null use no number: with OZ, Beauftragt and ZuschlArt set, they get 0, 1 and 2.
            var fieldOrder = 0;
            var returnObject = new ZuschlPosition_Element(order);

            exportPlugin?.HandlePositionStart(input, returnObject);

            var ozString = input.ToGaeb2000ItemNumber();
            // A blank item number leaves OZ null and uses no order number.
            returnObject.OZ = string.IsNullOrWhiteSpace(ozString) ? null : new ZuschlPosition.OZ_Field(fieldOrder++) { Value = ozString };

            // Commissioned writes _B and Postponed writes _Z; any other status writes no
            // Beauftragt field, and only Removed sets Entf on the next line.
            returnObject.Beauftragt = input.ComissionStatus == ComissionStatus.Commissioned
                ? new Beauftragt_Field(fieldOrder++) { Value = Beauftragt_Field.EnumerationItems._B }
                : input.ComissionStatus == ComissionStatus.Postponed
                    ? new Beauftragt_Field(fieldOrder++) { Value = Beauftragt_Field.EnumerationItems._Z }
                    : null;
            returnObject.Entf = input.ComissionStatus == ComissionStatus.Removed ? new Entf_Field(fieldOrder++) { Value = true } : null;

            // Materialised once because the list is checked, iterated and summed for prices below.
            var complementedPositions = elementCacheHelper.PositionsThatAreComplemented(input).ToList();

            if (complementedPositions.Any())
            {
                // _A and _Z are written only when the position requests that form and the helper
                // confirms the complemented set fits it; otherwise each complemented position is
                // listed explicitly and the type is _P.
                if (input.GaebComplementingType == PositionComplementingType.AllPreviousPositions &&
                    ComplementingPositionHelper.CanExportAsAllPreviousPositions(input, complementedPositions, elementCacheHelper))
                {
                    returnObject.ZuschlArt = new ZuschlPosition.ZuschlArt_Field(fieldOrder++) { Value = ZuschlPosition.ZuschlArt_Field.EnumerationItems._A };
                }
                else if (input.GaebComplementingType == PositionComplementingType.AllPreviousMarkedPositions &&
                    ComplementingPositionHelper.CanExportAsAllPreviousMarkedPositions(input, complementedPositions, elementCacheHelper))
                {
                    returnObject.ZuschlArt = new ZuschlPosition.ZuschlArt_Field(fieldOrder++) { Value = ZuschlPosition.ZuschlArt_Field.EnumerationItems._Z };
                }
                else
                {
                    returnObject.ZuschlTMenge = new List<ZuschlTMenge_Field>();
                    foreach (var complementedPos in complementedPositions)
                    {
                        // Children of each ZuschlTMenge field are numbered from 0, independent of
                        // fieldOrder.
                        var iteratedOrder = 0;
                        var positionNumber = complementedPos.ToGaeb2000ItemNumber();
                        var field = new ZuschlPosition.ZuschlTMenge_Field(fieldOrder++);
                        field.OZ = new ZuschlPosition.OZ_Field(iteratedOrder++) { Value = positionNumber };

                        returnObject.ZuschlTMenge.Add(field);

                        // Finds the quantity this position contributes to the complemented
                        // position by matching its Id; a missing or zero quantity leaves only the
                        // OZ reference.
                        var complementingQuantity = complementedPos.ComplementedByQuantities.FirstOrDefault(cq => cq.ComplementingPositionId == input.Id);
                        if (complementingQuantity != null && complementingQuantity.Quantity != 0)
                        {
                            // Zuschlag zu Vordersatz
                            field.TMenge = new ZuschlPosition.TMenge_Field(iteratedOrder++) { Value = complementingQuantity.Quantity };
                        }
                    }

                    // ZuschlArt is created after the list, so its order number follows it: with OZ
                    // at 0 and two complemented positions, ZuschlTMenge take 1 and 2 and ZuschlArt
                    // takes 3.
                    returnObject.ZuschlArt = new ZuschlPosition.ZuschlArt_Field(fieldOrder++) { Value = ZuschlPosition.ZuschlArt_Field.EnumerationItems._P };
                }
            }
            else
            {
                // A position that complements nothing is still written with type _P.
                returnObject.ZuschlArt = new ZuschlPosition.ZuschlArt_Field(fieldOrder++) { Value = ZuschlPosition.ZuschlArt_Field.EnumerationItems._P };
            }

            if (input.ServiceType == ServiceType.HourlyPaidWork)
            {
                returnObject.StPos = new ZuschlPosition.StPos_Field(fieldOrder++) { Value = true };
            }

            if (gaebExportOptions.IncludePrices)
            {
                // Sums DeductedPrice over the complemented positions, skipping those priced
                // WithoutTotal unless they are commissioned.
                var complementedTotalPrice = complementedPositions.Where(cp => cp.PriceType != Interfaces.PriceType.WithoutTotal || cp.ComissionStatus == ComissionStatus.Commissioned).Sum(p => p.DeductedPrice);
                // GBZuschl and Zuschlag are written only when some price or labour component holds
                // values.
                if (input.PriceComponents.Any(comp => comp.Values.Any()) || input.LabourComponents.Values.Any())
                {
                    returnObject.GBZuschl = new ZuschlPosition.GBZuschl_Field(fieldOrder++) { Value = complementedTotalPrice };
                    // The zero check keeps the division below from dividing by zero and writes a
                    // surcharge of 0 instead.
                    if (input.TotalPrice == 0 || complementedTotalPrice == 0)
                    {
                        returnObject.Zuschlag = new ZuschlPosition.Zuschlag_Field(fieldOrder++) { Value = 0 };
                    }
                    else
                    {
                        // Surcharge as a percentage of the complemented total: a TotalPrice of 15
                        // over a complemented total of 300 gives 100 * 15 / 300 = 5.
                        var zuschlag = (100 * input.TotalPrice) / complementedTotalPrice;
                        returnObject.Zuschlag = new ZuschlPosition.Zuschlag_Field(fieldOrder++) { Value = zuschlag };
                    }

                }

                // The factor is multiplied by 100 before writing, e.g. 0.03 becomes 3.
                returnObject.NachlassProz = input.DeductionFactor == 0 ? null : new ZuschlPosition.NachlassProz_Field(fieldOrder++) { Value = input.DeductionFactor * 100 };
                // GB is omitted for a zero total price.
                returnObject.GB = input.TotalPrice == 0 ? null : new ZuschlPosition.GB_Field(fieldOrder++) { Value = input.TotalPrice };
            }

            // Classification and alternative-group fields take order numbers after the price
            // fields.
            SetPositionClassification(returnObject, input, ref fieldOrder, elementCacheHelper);

            // The description is written when requested or when the position has an addition type;
            // it stays null when both long and short text are blank.
            if (gaebExportOptions.IncludeDescription || input.AdditionType != AdditionType.None)
            {
                returnObject.Beschreibung = string.IsNullOrWhiteSpace(input.LongText) && string.IsNullOrWhiteSpace(input.ShortText) ? null : GetBeschreibung.Get(input,
                    imageConverter, fieldOrder);
            }

            if (input.CatalogueReferences.Any())
            {
                returnObject.KatZuord = new List<KatZuord_Element>();
                // catRefId advances for every reference, including ones dropped below, so the kept
                // elements can have gaps in their numbering.
                var catRefId = 1;
                foreach (var catRef in input.CatalogueReferences)
                {
                    var reference = new KatZuord_Element(catRefId++);
                    var refFieldOrder = 0;
                    if (!string.IsNullOrWhiteSpace(catRef.CatalogueReferenceKey))
                    {
                        reference.KatSchl = new KatZuord.KatSchl_Field(refFieldOrder++) { Value = catRef.CatalogueReferenceKey };
                    }

                    if (!string.IsNullOrWhiteSpace(catRef.Catalogue?.Name))
                    {
                        reference.KatNam = new KatZuord.KatNam_Field(refFieldOrder++) { Value = catRef.Catalogue.Name };
                    }

                    if (!string.IsNullOrWhiteSpace(catRef.Catalogue?.Description))
                    {
                        reference.KatBez = new KatZuord.KatBez_Field(refFieldOrder++) { Value = catRef.Catalogue.Description };
                    }

                    // A reference with no key, catalogue name or description has no fields and is
                    // not added.
                    if (refFieldOrder > 0)
                    {
                        returnObject.KatZuord.Add(reference);
                    }
                }

                // When every reference was dropped, the empty list is replaced by null.
                if (!returnObject.KatZuord.Any())
                {
                    returnObject.KatZuord = null;
                }
            }

            if (input.ExecutionDescriptionReference != null)
            {
                // BezugAusfNr is written only when the cache has a numeric identifier for the
                // referenced execution description.
                var numericalIdentifierPossible = elementCacheHelper
                    .GetNumericalIdentifierForExecutionDescriptionOrNull(input.ExecutionDescriptionReference.Value);
                if (numericalIdentifierPossible != null)
                {
                    returnObject.BezugAusfNr = new ZuschlPosition.BezugAusfNr_Field(fieldOrder++) { Value = numericalIdentifierPossible };
                }
            }

            if (gaebExportOptions.WriteOriginalComplementingPositionDataIntoCatalogues)
            {
                // The reference key from the catalogue with this name is read as
                // "total;netTotal;factor" in invariant culture, e.g. "1200.50;1000;20".
                var referenceKey = input.CatalogueReferences
                    .FirstOrDefault(catRef => catRef.Catalogue?.Name == "Dravitia.AVA.Zuschlagspositionsdaten")
                    ?.CatalogueReferenceKey;
                if (!string.IsNullOrWhiteSpace(referenceKey))
                {
                    var splitReference = referenceKey.Split(';');
                    // Any other part count, or any part that fails to parse, leaves the price
                    // fields as they are.
                    if (splitReference.Length == 3)
                    {
                        if (decimal.TryParse(splitReference[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var total)
                            && decimal.TryParse(splitReference[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var netTotal)
                            && decimal.TryParse(splitReference[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var factor))
                        {
                            // Missing fields are created with the next order numbers, and existing
                            // ones have their values overwritten: the example key gives GB
                            // 1200.50, GBZuschl 1000 and Zuschlag 20.
                            if (returnObject.GB is null) returnObject.GB = new ZuschlPosition.GB_Field(fieldOrder++);
                            if (returnObject.GBZuschl is null) returnObject.GBZuschl = new ZuschlPosition.GBZuschl_Field(fieldOrder++);
                            if (returnObject.Zuschlag is null) returnObject.Zuschlag = new ZuschlPosition.Zuschlag_Field(fieldOrder++);

                            returnObject.GB.Value = total;
                            returnObject.GBZuschl.Value = netTotal;
                            returnObject.Zuschlag.Value = factor;

                        }
                    }
                }
            }

            // The end hook runs after all fields are set and before the check below, so its
            // changes count toward that check.
            exportPlugin?.HandlePositionEnd(input, returnObject);

            // Kind of corner case, but we have to treat this as not existing
            if (!(returnObject.ZuschlArt is null) && returnObject.ContentsList().Count == 1)
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// Optional positions get Bedarf _M when priced WithTotal and _E otherwise, while other
        /// position types get no Bedarf; the alternative group is then set using the same counter.
        /// </summary>
        private static void SetPositionClassification(ZuschlPosition_Element returnObject, Position input,
            ref int currentOrder, ElementCacheHelper elementCacheHelper)
        {
            // tBedarf : Always 0 for Lumpsum
            if (input.PositionType == Interfaces.PositionType.Optional)
            {
                if (input.PriceType == Interfaces.PriceType.WithTotal)
                {
                    returnObject.Bedarf = new Bedarf_Field(currentOrder++) { Value = Bedarf_Field.EnumerationItems._M };
                }
                else
                {
                    returnObject.Bedarf = new Bedarf_Field(currentOrder++) { Value = Bedarf_Field.EnumerationItems._E };
                }
            }

            SetBasicAlternativeGroupForPosition(returnObject, input, ref currentOrder, elementCacheHelper);
        }

        private static void SetBasicAlternativeGroupForPosition(ZuschlPosition_Element returnObject, Position input,
            ref int currentOrder, ElementCacheHelper elementCacheHelper)
        {
            // Stays 1; it is only used as the ZZLfdNr of alternatives that reference no base
            // position.
            var indexInPositions = 1;
            if (input.AlternativeTo != null)
            {
                // Only mark alternatives within the same level
                // Offering builder adds the alternatives to the position
                // they're referencing, but only if it is the base position,
                // not in alternatives themselves

                var basePositionNumber = elementCacheHelper.GetBasePositionIndexForAlternative(input.AlternativeTo.Value)
                    ?? 1;
                // The base index falls back to 1 when the cache has none. Nothing is written
                // without an AlternativeIdentifier, and values are capped at 9 and 999, so
                // identifier 12 with base index 1500 gives ZZLfdNr 9 and ZZGruppeNr 999.
                var possibleAlternativeNumber = input.AlternativeIdentifier;
                if (possibleAlternativeNumber != null)
                {
                    returnObject.ZZLfdNr = new ZuschlPosition.ZZLfdNr_Field(currentOrder++)
                    {
                        Value = (input.AlternativeIdentifier > 9 ? 9 : input.AlternativeIdentifier)
                    };
                    returnObject.ZZGruppeNr = new ZuschlPosition.ZZGruppeNr_Field(currentOrder++)
                    {
                        Value = basePositionNumber > 999 ? 999 : basePositionNumber
                    };
                }
            }
            else if (input.PositionType == Interfaces.PositionType.Alternative)
            {
                // An alternative-type position with no AlternativeTo reference gets ZZLfdNr 1 and
                // ZZGruppeNr 0.
                returnObject.ZZLfdNr = new ZuschlPosition.ZZLfdNr_Field(currentOrder++)
                {
                    Value = indexInPositions
                };
                returnObject.ZZGruppeNr = new ZuschlPosition.ZZGruppeNr_Field(currentOrder++)
                {
                    Value = 0
                };
            }
            else
            {
                // A base position gets only ZZGruppeNr, taken from the cache index without a cap.
                if (elementCacheHelper.IsBasePosition(input.Id))
                {
                    var basePositionNumber = elementCacheHelper.GetBasePositionIndexForAlternative(input.Id);
                    returnObject.ZZGruppeNr = new ZuschlPosition.ZZGruppeNr_Field(currentOrder++) { Value = basePositionNumber };
                }
            }
        }
    }
}

#pragma warning restore CS1587
