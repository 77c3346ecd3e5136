/*
 * Converts one GAEB XML V2.0 formatted-text element into its V2.1 counterpart, recursing through
 * child items so a whole text tree is rebuilt. Get dispatches on the runtime type. The div, p and
 * span elements have direct V2.1 types. The img, ol, table and ul elements are flattened into V2.1
 * div elements by the MakeItADiv overloads, which call back into Get for their children.
 * tgAddText.Get feeds each additional-text item through here.
 */
using System.Collections.Generic;
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class HTMLTextElement
    {
        internal static object Get(object source)
        {
            if(source == null)
            {
                return null;
            }

            if(source is div)
            {
                var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgdiv();

                // Children are converted one by one in source order; when the source has no
                // children, target.Items is not assigned and keeps whatever the new tgdiv starts
                // with.
                if(((div)source).Items != null && ((div)source).Items.Count > 0)
                {
                    target.Items = new List<object>();
                    foreach(var item in ((div)source).Items)
                    {
                        target.Items.Add(Get(item));
                    }
                }

                target.style = ((div)source).style;
                target.Text = ((div)source).Text;
                return target;
            }

            if (source is img)
            {
                // An image keeps only its RefImage, placed as the text of an otherwise empty div.
                return MakeItADiv(source as img);
            }

            if (source is ol)
            {
                return MakeItADiv(source as ol);
            }

            if (source is p)
            {
                var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgp();

                if (((p)source).Items != null && ((p)source).Items.Count > 0)
                {
                    target.Items = new List<object>();
                    foreach (var item in ((p)source).Items)
                    {
                        target.Items.Add(Get(item));
                    }
                }

                target.style = ((p)source).style;
                target.Text = ((p)source).Text;
                return target;
            }

            if (source is span)
            {
                // A span is given no children here; only its style and text carry over.
                return new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgspan()
                {
                    style = ((span)source).style,
                    Text = ((span)source).Text
                };
            }

            if (source is table)
            {
                return MakeItADiv(source as table);
            }

            if (source is ul)
            {
                return MakeItADiv(source as ul);
            }

            // Any other non-null object, including a plain string among the items, ends up as this
            // literal text instead of being converted.
            return "<br \\>";
        }

        private static object MakeItADiv(img source)
        {
            return new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgdiv()
            {
                Text = new List<string>() { source.RefImage }
            };
        }

        /// <summary>
        /// For ol, and likewise for table and ul below, the list or table structure is dropped: the
        /// element's items are converted and wrapped in a div, and only its style is kept.
        /// </summary>
        private static object MakeItADiv(ol source)
        {
            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgdiv();

            if (source.Items != null && source.Items.Count > 0)
            {
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    target.Items.Add(Get(item));
                }
            }

            target.style = source.style;
            return target;
        }

        private static object MakeItADiv(table source)
        {
            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgdiv();

            if (source.Items != null && source.Items.Count > 0)
            {
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    target.Items.Add(Get(item));
                }
            }

            target.style = source.style;
            return target;
        }

        private static object MakeItADiv(ul source)
        {
            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgdiv();

            if (source.Items != null && source.Items.Count > 0)
            {
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    target.Items.Add(Get(item));
                }
            }

            target.style = source.style;
            return target;
        }
    }
}
