/*
 * Uplifts a 2.0 catalogue identifier entry to 2.1 by copying its three index and identifier
 * values.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgSTLBBauID
    {
        internal static ga21.tgSTLBBauID Get(ga20.STLBBauTypeSTLBBauID source)
        {
            if (source == null)
            {
                return null;
            }

            // The three values are copied unchanged into a new 2.1 entry.
            return new ga21.tgSTLBBauID
            {
                ArtChIdx = source.ArtChIdx,
                ArtChrIdent = source.ArtChrIdent,
                ChVIdent = source.ChVIdent
            };
        }
    }
}
