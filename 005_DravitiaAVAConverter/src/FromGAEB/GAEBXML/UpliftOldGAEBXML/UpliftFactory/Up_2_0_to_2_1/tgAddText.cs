/*
 * Converts the V2.0 list of additional texts into V2.1 tgAddText entries, one per source text,
 * with every item passed through HTMLTextElement.Get.
 */
using System.Collections.Generic;
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgAddText
    {
        internal static List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAddText> Get(List<Text> source)
        {
            // A null or empty list gives null rather than an empty list, so the V2.1 element stays
            // absent.
            if(source == null || source.Count == 0)
            {
                return null;
            }

            var target = new List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAddText>();

            foreach (var source_item in source)
            {
                target.Add(new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAddText());
                target[target.Count - 1].Items = new List<object>();
                foreach (var text in source_item.Items)
                {
                    target[target.Count - 1].Items.Add(HTMLTextElement.Get(text));
                }
            }

            return target;
        }
    }
}
