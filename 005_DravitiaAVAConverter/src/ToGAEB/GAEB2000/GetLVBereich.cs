/*
 * Builds a GAEB 2000 LVBereich element from one service specification group. The header fields,
 * child elements, price fields, alternative-group numbers and catalogue references all draw their
 * order numbers from a single counter, in that sequence. Child elements come from GetElements.Get,
 * and ElementCacheHelper supplies the base-group indexes. The optional plugin is called before any
 * field is set and again after all of them are set. Groups that end up empty are dropped by
 * returning null.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using System.Linq;
using LVBereich = Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich;
namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetLVBereich
    {
        /// <summary>
        /// The servSpec and input arguments must not be null. A null gaebExportOptions falls back
        /// to default options. The order argument places the element among its siblings, while
        /// currentOrder numbers the fields inside it.
        /// </summary>
        public static LVBereich_Element Get(ServiceSpecification servSpec, ServiceSpecificationGroup input, int order, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, TextConverter.IRtfImageConverter imageConverter = null)
        {
            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var result = new LVBereich_Element(order);

            // HandleGroupEnd runs before the emptiness check, so anything the plugin adds decides
            // whether the group is kept.
            exportPlugin?.HandleGroupStart(input, result);

            // Each element requires an individual order number
            int currentOrder = 0;

            // The separator returned by GetUsedSeparator is removed from the item number; for
            // example, "01.02" with "." becomes "0102". If the result is blank, there is no OZ
            // field and no order number is used.
            result.OZ = input.ItemNumber.ToString().Replace(input.ItemNumber.GetUsedSeparator(), string.Empty) is var groupItemNumberString
                && !string.IsNullOrWhiteSpace(groupItemNumberString) ? new LVBereich.OZ_Field(currentOrder++) { Value = groupItemNumberString } : null;

            // BezTx is always written and always uses an order number. A blank short text becomes
            // two spaces, which the final check still counts as blank.
            result.BezTx = !string.IsNullOrWhiteSpace(input.ShortText) ? new LVBereich.BezTx_Field(currentOrder++) { Value = input.ShortText } : new LVBereich.BezTx_Field(currentOrder++) { Value = "  " };

            // Only Commissioned (_B) and Postponed (_Z) produce a field. Any other status leaves
            // the counter unchanged.
            result.Beauftragt = input.ComissionStatus switch
            {
                var x when x == ComissionStatus.Commissioned => new LVBereich.Beauftragt_Field(currentOrder++) { Value = LVBereich.Beauftragt_Field.EnumerationItems._B },
                var x when x == ComissionStatus.Postponed => new LVBereich.Beauftragt_Field(currentOrder++) { Value = LVBereich.Beauftragt_Field.EnumerationItems._Z },
                _ => null,
            };

            result.Entf = input.ComissionStatus == ComissionStatus.Removed ? new LVBereich.Entf_Field(currentOrder++) { Value = true } : null;

            // Add all sub-elements
            var sortedElements = GetElements.Get(servSpec, input, ref currentOrder, elementCacheHelper, exportPlugin, gaebExportOptions, imageConverter);
            // Because currentOrder is passed by reference, the children continue the numbering
            // after the header fields. Empty lists become null, so no empty collections are
            // written.
            result.AusfBeschr = sortedElements.AusfBeschr.Count > 0 ? sortedElements.AusfBeschr : null;
            result.Hinweis = sortedElements.Hinweis.Count > 0 ? sortedElements.Hinweis : null;
            result.LVBereich = sortedElements.LvBereich.Count > 0 ? sortedElements.LvBereich : null;
            result.ZuschlPosition = sortedElements.ZuschlPosition.Count > 0 ? sortedElements.ZuschlPosition : null;
            result.Position = sortedElements.Position.Count > 0 ? sortedElements.Position : null;

            if (gaebExportOptions.IncludePrices)
            {
                // Add final group cost summaries
                result.Summe = input.TotalPrice != decimal.Zero ? new LVBereich.Summe_Field(currentOrder++) { Value = input.TotalPrice } : null;

                // Add deductable values
                if (input.AbsoluteDeduction == null)
                {
                    // DeductionFactor is a fraction stored as a percentage, so 0.05 becomes 5. A
                    // factor of zero writes no field.
                    result.NachlassProz = input.DeductionFactor != decimal.Zero ? new LVBereich.NachlassProz_Field(currentOrder++) { Value = input.DeductionFactor * 100 } : null;

                    result.Nachlassabs = null;
                }
                else
                {
                    result.NachlassProz = null;

                    // An absolute deduction takes precedence and clears the percentage field.
                    result.Nachlassabs = new LVBereich.Nachlassabs_Field(currentOrder++)
                    {
                        Value = input.AbsoluteDeduction
                    };
                }

                // SummeNachNL is written only when some deduction exists and the deducted price is
                // non-zero.
                if (input.DeductionFactor != decimal.Zero || input.AbsoluteDeduction != null)
                {
                    result.SummeNachNL = input.DeductedPrice != decimal.Zero ? new LVBereich.SummeNachNL_Field(currentOrder++) { Value = input.DeductedPrice } : null;
                }

                // ProjectTaxRate is a fraction written as a percentage, so 0.19 becomes 19.
                result.USt = input.ProjectTaxRate != 0 ? new LVBereich.USt_Field(currentOrder++) { Value = input.ProjectTaxRate * 100 } : null;

                result.SummeBrutto = input.TotalPriceGrossDeducted != decimal.Zero ? new LVBereich.SummeBrutto_Field(currentOrder++) { Value = input.TotalPriceGrossDeducted } : null;
            }

            // This runs after the price fields, so the alternative numbers get later order
            // numbers.
            SetBasicAlternativeGroupForGroup(result, elementCacheHelper, input, ref currentOrder);

            // Catalogue references
            if (input.CatalogueReferences.Any())
            {
                var catalogueReferences = GetKatZuord.GetCatalogueReferences(input, ref currentOrder);
                if (catalogueReferences.Any())
                {
                    result.KatZuord = catalogueReferences;
                }
            }

            exportPlugin?.HandleGroupEnd(input, result);

            // Don't return empty groups
            if (!result.ContentsList().Any()
                || (result.ContentsList().Count() == 1
                && result.ContentsList().First() is LVBereich.BezTx_Field
                && string.IsNullOrWhiteSpace(((LVBereich.BezTx_Field)result.ContentsList().First()).Value)))
            {
                // A group with no contents, or with only a blank BezTx, is not exported.
                return null;
            }
            return result;
        }

        /// <summary>
        /// There are three cases. An alternative group (AlternativeTo set) takes its group number
        /// from the base group it replaces. A base group gets its own index and sequence number 0.
        /// Any other group copies its identifiers as they are, without capping.
        /// </summary>
        private static void SetBasicAlternativeGroupForGroup(LVBereich_Element returnObject, ElementCacheHelper elementCacheHelper, ServiceSpecificationGroup input, ref int currentOrder)
        {
            if (input.AlternativeTo != null)
            {
                // If no base-group index is found, the group number falls back to 1.
                var parentBaseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value) ?? 1;

                if (input.AlternativeIdentifier != null)
                {
                    // The sequence number is capped at 9 and the group number at 999; for example,
                    // identifier 12 is written as 9. Both fields are skipped when
                    // AlternativeIdentifier is null.
                    returnObject.ZZVLfdNr = new LVBereich.ZZVLfdNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeIdentifier > 9 ? 9 : input.AlternativeIdentifier
                    };

                    returnObject.ZZVGruppeNr = new LVBereich.ZZVGruppeNr_Field(currentOrder++)
                    {
                        Value = parentBaseGroupIndex > 999 ? 999 : parentBaseGroupIndex
                    };
                }
            }
            else if (elementCacheHelper.IsBaseGroup(input.Id))
            {
                var baseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.Id);
                // Here the group number takes its order number before the sequence number, which
                // is the reverse of the alternative branch.
                returnObject.ZZVGruppeNr = new LVBereich.ZZVGruppeNr_Field(currentOrder++) { Value = baseGroupIndex };
                returnObject.ZZVLfdNr = new LVBereich.ZZVLfdNr_Field(currentOrder++) { Value = 0 };
            }
            else
            {
                if (input.AlternativeIdentifier != null)
                {
                    returnObject.ZZVLfdNr = new LVBereich.ZZVLfdNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeIdentifier
                    };
                }

                if (input.AlternativeGroupIdentifier != null)
                {
                    returnObject.ZZVGruppeNr = new LVBereich.ZZVGruppeNr_Field(currentOrder++)
                    {
                        Value = input.AlternativeGroupIdentifier
                    };
                }
            }
        }
    }
}
