/*
 * Uplifts a 2.0 outline text to 2.1. It keeps the summary-text flag and converts each outline
 * element by its runtime type: plain text goes through tgMLText and text complements through
 * tgTextComplement. Any other element type stops the whole uplift with an exception.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgOutlineText
    {
        internal static ga21.tgOutlineText Get(ga20.OutlineText source)
        {
            if (source == null)
            {
                return null;
            }

            // The Specified flag is copied as is, but the value is set only for Yes, so a
            // specified non-Yes value keeps the 2.1 default.
            var upliftedItem = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgOutlineText
            {
                OutlTSASpecified = source.OutlTSASpecified
            };

            if (source.OutlTSASpecified && source.OutlTSA == ga20.OutlineTextOutlTSA.Yes)
            {
                upliftedItem.OutlTSA = ga21.tgYesNo.Yes;
            }

            // Elements are converted in order so the mix of text and complements stays interleaved
            // as in the source.
            if (source.OutlTxt != null && source.OutlTxt.Count > 0)
            {
                upliftedItem.OutlTxt = new List<object>();
                foreach (var item in source.OutlTxt)
                {
                    if (item is GAEB.GAEBXML.Schemas.V2_0.Text text)
                    {
                        upliftedItem.OutlTxt.Add(tgMLText.Get(text));
                    }
                    else if (item is GAEB.GAEBXML.Schemas.V2_0.BoQTextTextComplement textComplement)
                    {
                        upliftedItem.OutlTxt.Add(tgTextComplement.Get(textComplement));
                    }
                    else
                    {
                        // An element of any other type throws, and the exception is not caught
                        // here.
                        throw new ArgumentException();
                    }
                }
            }

            return upliftedItem;
        }
    }
}
