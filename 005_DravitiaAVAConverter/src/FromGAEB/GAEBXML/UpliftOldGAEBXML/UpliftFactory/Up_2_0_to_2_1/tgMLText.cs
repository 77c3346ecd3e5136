/*
 * Uplifts a 2.0 text block to the 2.1 multi-language text type by rebuilding its item list and
 * converting each element in order with HTMLTextElement.Get.
 */
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgMLText
    {
        internal static Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgMLText Get(Dravitia.GAEB.GAEBXML.Schemas.V2_0.Text source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgMLText();
            // A null or empty source list leaves Items null in the result, not an empty list.
            if (source.Items != null && source.Items.Count > 0)
            {
                upliftedItem.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    upliftedItem.Items.Add(HTMLTextElement.Get(item));
                }
            }

            return upliftedItem;
        }
    }
}
