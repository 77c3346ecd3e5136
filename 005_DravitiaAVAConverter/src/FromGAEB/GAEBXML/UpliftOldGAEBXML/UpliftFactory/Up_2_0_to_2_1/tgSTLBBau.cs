/*
 * Uplifts a 2.0 standard-catalogue reference to 2.1. The catalogue header goes to tgSTLBBauCtlg,
 * and each identifier entry goes to tgSTLBBauID in source order.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgSTLBBau
    {
        internal static ga21.tgSTLBBau Get(ga20.STLBBauType source)
        {
            if (source == null)
            {
                return null;
            }

            // The catalogue header is converted even when it is null, so its converter's null
            // result passes through.
            var upliftedItem = new ga21.tgSTLBBau
            {
                STLBBauCtlg = tgSTLBBauCtlg.Get(source.STLBBauCtlg)
            };
            // A null or empty identifier list leaves STLBBauID null, not an empty list.
            if (source.STLBBauID != null && source.STLBBauID.Count > 0)
            {
                upliftedItem.STLBBauID = new List<ga21.tgSTLBBauID>();
                foreach (var item in source.STLBBauID)
                {
                    upliftedItem.STLBBauID.Add(tgSTLBBauID.Get(item));
                }
            }
            return upliftedItem;
        }
    }
}
