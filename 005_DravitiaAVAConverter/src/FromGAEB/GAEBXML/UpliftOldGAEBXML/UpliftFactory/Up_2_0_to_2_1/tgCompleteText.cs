using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts a 2.0 complete text: the detail text entries (texts and text complements, in
    /// order) and the outline text.
    /// </summary>
    internal static class tgCompleteText
    {
        internal static ga21.tgCompleteText Get(ga20.DescriptionCompleteText source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new ga21.tgCompleteText
            {
                OutlineText = tgOutlineText.Get(source.OutlineText)
            };

            if (source.DetailTxt?.Items != null && source.DetailTxt.Items.Count > 0)
            {
                upliftedItem.DetailTxt = new List<object>();
                foreach (var item in source.DetailTxt.Items)
                {
                    if (item is ga20.Text text)
                    {
                        upliftedItem.DetailTxt.Add(GetFText(text));
                    }
                    else if (item is ga20.BoQTextTextComplement textComplement)
                    {
                        upliftedItem.DetailTxt.Add(tgTextComplement.Get(textComplement));
                    }
                    else
                    {
                        // Any other entry would be lost silently, so it aborts the uplift.
                        throw new ArgumentException();
                    }
                }
            }

            return upliftedItem;
        }

        /// <summary>
        /// A 2.0 text becomes a 2.1 free text. Each element keeps its kind; images, lists and
        /// tables become divs as in the other text conversions, so their element name is div.
        /// </summary>
        private static ga21.tgFText GetFText(ga20.Text source)
        {
            var items = new List<object>();
            var itemNames = new List<ga21.ItemsChoiceType1>();
            foreach (var item in source.Items ?? new List<object>())
            {
                var converted = HTMLTextElement.Get(item);
                switch (converted)
                {
                    case ga21.tgdiv _:
                        itemNames.Add(ga21.ItemsChoiceType1.div);
                        break;
                    case ga21.tgp _:
                        itemNames.Add(ga21.ItemsChoiceType1.p);
                        break;
                    case ga21.tgspan _:
                        itemNames.Add(ga21.ItemsChoiceType1.span);
                        break;
                    default:
                        // Strings (line breaks and unrecognised nodes) are written as line breaks.
                        converted = string.Empty;
                        itemNames.Add(ga21.ItemsChoiceType1.br);
                        break;
                }
                items.Add(converted);
            }

            return new ga21.tgFText
            {
                Items = items.ToArray(),
                ItemsElementName = itemNames.ToArray()
            };
        }
    }
}
