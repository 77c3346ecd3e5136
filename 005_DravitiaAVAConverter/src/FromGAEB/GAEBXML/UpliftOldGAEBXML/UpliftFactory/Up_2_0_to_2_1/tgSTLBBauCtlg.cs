/*
 * Uplifts a 2.0 catalogue header to 2.1 by copying its five values into a new object.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgSTLBBauCtlg
    {
        internal static ga21.tgSTLBBauCtlg Get(ga20.STLBBauTypeSTLBBauCtlg source)
        {
            if (source == null)
            {
                return null;
            }

            // All five values are copied unchanged; the only difference between the versions is
            // the containing type.
            return new ga21.tgSTLBBauCtlg
            {
                CostGrp = source.CostGrp,
                CtlgName = source.CtlgName,
                Group = source.Group,
                VersDate = source.VersDate,
                WCtg = source.WCtg
            };
        }
    }
}
