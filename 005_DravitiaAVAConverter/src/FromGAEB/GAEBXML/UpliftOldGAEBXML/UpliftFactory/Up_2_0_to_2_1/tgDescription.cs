using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts a 2.0 description: the standard reference (a standard number or an STLB-Bau
    /// entry) and the complete or outline text.
    /// </summary>
    internal static class tgDescription
    {
        internal static ga21.tgDescription Get(ga20.Description source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new ga21.tgDescription();
            if (source.Item != null)
            {
                switch (source.ItemElementName)
                {
                    case ga20.ItemChoiceType.StLNo:
                        upliftedItem.ItemElementName = ga21.ItemChoiceType.StLNo;
                        break;
                    case ga20.ItemChoiceType.STLBBau:
                        upliftedItem.ItemElementName = ga21.ItemChoiceType.STLBBau;
                        break;
                }

                // Item is either a structured catalogue entry or a plain standard number; any
                // other type throws.
                if (source.Item is ga20.STLBBauType stlbBau)
                {
                    upliftedItem.Item = tgSTLBBau.Get(stlbBau);
                }
                else if (source.Item is string textItem)
                {
                    upliftedItem.Item = textItem;
                }
                else
                {
                    throw new ArgumentException();
                }
            }

            if (source.Item1 != null)
            {
                // Item1 is complete text or outline text; anything else throws so unknown content
                // is not silently lost.
                if (source.Item1 is ga20.DescriptionCompleteText completeText)
                {
                    upliftedItem.Item1 = tgCompleteText.Get(completeText);
                }
                else if (source.Item1 is ga20.OutlineText outlineText)
                {
                    upliftedItem.Item1 = tgOutlineText.Get(outlineText);
                }
                else
                {
                    throw new ArgumentException();
                }
            }

            return upliftedItem;
        }
    }
}
