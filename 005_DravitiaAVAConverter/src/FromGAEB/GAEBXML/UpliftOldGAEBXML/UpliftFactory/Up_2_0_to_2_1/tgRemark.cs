using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts a 2.0 remark, rebuilding its description inline.
    /// </summary>
    internal static class tgRemark
    {
        internal static ga21.tgRemark Get(ga20.RemarkType source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new ga21.tgRemark
            {
                ID = source.ID
            };
            if (source.Description != null)
            {
                upliftedItem.Description = new ga21.tgDescription();
                // The element name records which choice Item1 holds; unknown names leave the 2.1
                // default.
                switch (source.Description.ItemElementName)
                {
                    case ga20.ItemChoiceType.Label:
                        upliftedItem.Description.ItemElementName = ga21.ItemChoiceType.Label;
                        break;
                    case ga20.ItemChoiceType.CompleteText:
                        upliftedItem.Description.ItemElementName = ga21.ItemChoiceType.CompleteText;
                        break;
                    case ga20.ItemChoiceType.OutlineText:
                        upliftedItem.Description.ItemElementName = ga21.ItemChoiceType.OutlineText;
                        break;
                    default:
                        break;
                }
                if (source.Description.Item != null)
                {
                    // Item may be either a structured catalog entry or a plain string; any other
                    // type throws.
                    if (source.Description.Item is ga20.STLBBauType stlbBau)
                    {
                        upliftedItem.Description.Item = tgSTLBBau.Get(stlbBau);
                    }
                    else if (source.Description.Item is string textItem)
                    {
                        upliftedItem.Description.Item = textItem;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
                if (source.Description.Item1 != null)
                {
                    // Item1 may be complete text or outline text; any other type throws so unknown
                    // content is not silently lost.
                    if (source.Description.Item1 is ga20.DescriptionCompleteText completeText)
                    {
                        upliftedItem.Description.Item1 = tgCompleteText.Get(completeText);
                    }
                    else if (source.Description.Item1 is ga20.OutlineText outlineText)
                    {
                        upliftedItem.Description.Item1 = tgOutlineText.Get(outlineText);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
            return upliftedItem;
        }
    }
}
