/*
 * Uplifts a 2.0 requester to 2.1 by converting its address and added text through the sibling
 * converters and copying its ID number and name.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgRequester
    {
        internal static ga21.tgRequester Get(ga20.RequesterType source)
        {
            if (source == null)
            {
                return null;
            }

            // Address and added text are handed to their own uplift classes; only the two
            // identifying strings are copied directly.
            var requester = new ga21.tgRequester
            {
                Address = tgAddress.Get(source.Address),
                AddText = tgAddText.Get(source.AddText),
            };
            requester.RequestIDNo = source.RequestIDNo;
            requester.RequestName = source.RequestName;
            return requester;
        }
    }
}
