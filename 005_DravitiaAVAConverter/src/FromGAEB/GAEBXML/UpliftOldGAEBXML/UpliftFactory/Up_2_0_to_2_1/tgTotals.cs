/*
 * Uplifts 2.0 totals to 2.1. The amounts and the Items values are copied directly. The parallel
 * ItemsElementName array is rebuilt slot by slot, so each value keeps its element name at the same
 * index.
 */
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgTotals
    {
        internal static ga21.tgTotals Get(ga20.Totals source)
        {

            if (source == null)
            {
                return null;
            }


            // TotalGrossSpecified and VATSpecified are set to true whatever the source holds, so
            // both values are always written out. Items is assigned as is, not converted.
            var upliftedTotals = new ga21.tgTotals
            {
                Items = source.Items,
                Total = source.Total,
                TotalGross = source.TotalGross,
                TotalGrossSpecified = true,
                VAT = source.VAT,
                VATSpecified = true
            };

            // The 2.1 name array has the same length as the source array, so index i still labels
            // Items[i]. For example, names [DiscountPcnt, TotAfterDisc] become the same two 2.1
            // names in the same order.
            if (source.ItemsElementName != null && source.ItemsElementName.Length > 0)
            {
                upliftedTotals.ItemsElementName = new ga21.ItemsChoiceType[source.ItemsElementName.Length];
                for (int i = 0; i < source.ItemsElementName.Length; i++)
                {
                    // A 2.0 name without a listed case leaves that slot at the 2.1 enum's default
                    // value, and the array length stays unchanged.
                    switch (source.ItemsElementName[i])
                    {
                        case ga20.ItemsChoiceType.DiscountAmt:
                            upliftedTotals.ItemsElementName[i] = ga21.ItemsChoiceType.DiscountAmt;
                            break;
                        case ga20.ItemsChoiceType.DiscountPcnt:
                            upliftedTotals.ItemsElementName[i] = ga21.ItemsChoiceType.DiscountPcnt;
                            break;
                        case ga20.ItemsChoiceType.TotAfterDisc:
                            upliftedTotals.ItemsElementName[i] = ga21.ItemsChoiceType.TotAfterDisc;
                            break;
                        case ga20.ItemsChoiceType.TotalLSUM:
                            upliftedTotals.ItemsElementName[i] = ga21.ItemsChoiceType.TotalLSUM;
                            break;
                        default:
                            break;
                    }
                }
            }
            return upliftedTotals;
        }
    }
}
